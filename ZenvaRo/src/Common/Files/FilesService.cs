/*
 * Moves lists of T in and out of JSON wrapped in FileStructure<T>. Export stamps the service's
 * MsName, EntityName and Version on the list, serializes it as UTF-8 and returns the bytes as a
 * stream. Import checks the upload's type, name and length, then deserializes it. It accepts the
 * file only if the header equals the service's three properties, Data is non-empty and no
 * IdentifierFields property repeats a value; otherwise it returns an Error. A null header property
 * on either side makes Import fail.
 */
using Zenvaro.Common.Validations;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace Zenvaro.Common.Files
{
    public class FilesService<T> : IFilesService<T>
    {
        public string MsName { get; set; }
        public string EntityName { get; set; }
        public string Version { get; set; }
        /// <summary>
        /// Used with IgnoreCase below, so "list.JSON" passes; at least one character must come
        /// before the dot.
        /// </summary>
        private readonly string Regex_JsonExtension = @"^.+\.(json)$";
        public IEnumerable<string> IdentifierFields { get; set; }

        public async Task<Stream> Export(IEnumerable<T> tList)
        {

            var fileStructure = new FileStructure<T>
            { MsName = this.MsName, EntityName = this.EntityName, Version = this.Version, Data = tList };

            Stream memStream = new MemoryStream();

            // E.g. MsName "orders", Version "2" and EntityName "Item" give "orders_v2_Item.json".
            var fileName = this.MsName + "_v" + this.Version + "_" + this.EntityName + ".json";
            // Export writes a scratch file in the working directory under a name of its own, so
            // neither another export of the same entity nor a file left behind gets in its way.
            var scratchPath = "./" + System.Guid.NewGuid().ToString("N") + "_" + fileName;
            if (!File.Exists(scratchPath))
            {            
                using (var fs = File.Create(scratchPath))
                {
                    var json = JsonConvert.SerializeObject(fileStructure);
                    byte[] byteArray = Encoding.UTF8.GetBytes(json);
                    await fs.WriteAsync(byteArray, 0, byteArray.Length);
                    // The returned stream wraps the same bytes written to disk and starts at
                    // position 0, so the caller can read it at once.
                    memStream = new MemoryStream(byteArray);
                }
                File.Delete(scratchPath);
                return memStream;

            }
            // Reached only when the random scratch name already exists; the caller then gets null
            // instead of a stream.
            System.Console.WriteLine("File \"{0}\" already exists.", fileName);
            

            return null;
        }

        public async Task<object> Import(IFormFile file)
        {
            // All three must hold: a file, the exact content type "application/json" and a .json
            // name; otherwise FileNotValid.
            if (file == null || file.ContentType != "application/json" || !System.Text.RegularExpressions.Regex.Match(file.FileName, Regex_JsonExtension, System.Text.RegularExpressions.RegexOptions.IgnoreCase).Success)
            {
                return new Error(((int)FileErrors.FileNotValid).ToString(), FileErrorMessages.FileNotValid);
            }
            FileStructure<T> obj = new FileStructure<T>();

            Stream stream = file.OpenReadStream();
            if(stream.Length == 0)
            {
                return new Error(((int)FileErrors.EmptyFile).ToString(), FileErrorMessages.EmptyFile);
            }
            stream.Position = 0;
            byte[] data = new byte[stream.Length];
            await stream.ReadExactlyAsync(data, 0, (int)stream.Length);
            string json = System.Text.Encoding.UTF8.GetString(data);
            try
            {
                // Any exception in this block ends in the catch's InvalidFileSchema error. That
                // includes malformed JSON, a null result, a null header string or an
                // IdentifierFields name that T lacks.
                obj = JsonConvert.DeserializeObject<FileStructure<T>>(json);
                if (!obj.Data.Any())
                {
                    return new Error(((int)FileErrors.InvalidFileSchema).ToString(), FileErrorMessages.InvalidFileSchema);
                }

                // Equals on strings is ordinal and case-sensitive, so a file exported under
                // another version is refused.
                if (!obj.MsName.Equals(this.MsName) || !obj.EntityName.Equals(this.EntityName) ||
                    !obj.Version.Equals(this.Version))
                {
                    return new Error(((int)FileErrors.InvalidFileSchema).ToString(), FileErrorMessages.InvalidFileSchema);
                }

                if (IdentifierFields != null)
                {
                    foreach (var field in IdentifierFields)
                    {
                        // Groups items by the reflected value of the named property; any group
                        // larger than one is a duplicate. E.g. two items with Code "A" give a
                        // message ending ":A".
                        var result =
                        from item in obj.Data
                        group item by item.GetType().GetProperty(field).GetValue(item, null) into g
                        where g.Count() > 1
                        select g.Key;

                        if (result.Any())
                        {
                            string message = $"List of {this.EntityName} contains duplicate {field} values :{result.First()}";
                            return new Error(((int)FileErrors.InvalidFileSchema).ToString(), message);
                        }
                    }
                }
                

                // On success the FileStructure<T> itself is returned; callers tell it from an
                // Error by its type.
                return obj;
            }
            catch
            {
                return new Error(((int)FileErrors.InvalidFileSchema).ToString(), FileErrorMessages.InvalidFileSchema);
            }
        }
    }
}
