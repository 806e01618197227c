/*
 * EntityFindOptions that adds ProductId equality clauses to the same union as the EntityId
 * clauses.
 */
using ZenvaRo.Common.Entities;

namespace ZenvaRo.Entities
{
    public class ProductFindOptions: EntityFindOptions
    {
        private const string PRODUCT_ID = "ProductId";
        public ProductFindOptions(dynamic entityId, dynamic productId) 
        { 
            AddEntityId(entityId);
            AddProductId(productId);
        }

        /// <summary>
        /// The arrays need not match in length. E.g. entities [1] and products [7, 8] put EntityId
        /// = 1, ProductId = 7 and ProductId = 8 in the union.
        /// </summary>
        public ProductFindOptions(object[] entities, object[] products) 
        {
            AddEntitiesId(entities);

            foreach (var product in products)
            {
                AddProductId(product);
            }
        }

        private void AddProductId(dynamic productId)
        {
            AddUnion(PRODUCT_ID, QueryOperators.Equal, productId);
        }

    }
}
