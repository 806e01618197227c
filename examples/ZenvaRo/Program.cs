/*
 * Exports three items through a FilesService configured for the orders service's Item entity, then
 * feeds the exported stream back to Import as uploaded files. Import returns object. The upload
 * named orders_v1_Item.json spells out MsName, Version and EntityName; it is cast to
 * FileStructure<Item> and its items are printed. The upload named orders.txt is cast to Error.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Zenvaro.Common.Files;
using Zenvaro.Common.Validations;

namespace ZenvaRo.Example
{
    public class Item
    {
        public string Code { get; set; }
        public string Name { get; set; }
    }

    public static class Program
    {
        public static async Task Main()
        {
            var service = new FilesService<Item>
            {
                MsName = "orders",
                EntityName = "Item",
                Version = "1",
                IdentifierFields = new[] { "Code" }
            };

            var exported = await service.Export(new[]
            {
                new Item { Code = "A1", Name = "Pen" },
                new Item { Code = "A2", Name = "Ink" },
                new Item { Code = "A3", Name = "Pad" }
            });

            var file = (FileStructure<Item>)await service.Import(Upload(exported, "orders_v1_Item.json"));
            Console.WriteLine($"Imported {file.MsName} / {file.EntityName} v{file.Version}:");
            foreach (var item in file.Data)
            {
                Console.WriteLine($"  {item.Code} {item.Name}");
            }

            var error = (Error)await service.Import(Upload(exported, "orders.txt"));
            Console.WriteLine($"Importing orders.txt: error {error.Code}: {error.Message}");
        }

        private static IFormFile Upload(Stream stream, string fileName)
        {
            // Headers is set before ContentType because FormFile keeps the content type in its
            // headers, so setting it while Headers is null throws. The file spans the stream from
            // 0 to Length.
            return new FormFile(stream, 0, stream.Length, "file", fileName)
            {
                Headers = new HeaderDictionary(),
                ContentType = "application/json"
            };
        }
    }
}
