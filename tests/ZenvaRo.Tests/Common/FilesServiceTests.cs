/*
 * Runs FilesService export and import on in-memory uploads. It covers a round trip of exported
 * items, an export while a file of the same name is on disk, and inputs that import refuses by
 * returning an Error with a code instead of a FileStructure. The helpers build a service with a
 * chosen MsName, wrap text as an uploaded IFormFile, and put a JSON array inside the header
 * envelope that import reads.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Xunit;
using Zenvaro.Common.Files;
using Zenvaro.Common.Validations;

namespace ZenvaRo.Tests.Common
{
    public class FilesServiceTests
    {
        public class Item
        {
            public string Code { get; set; }
            public int Count { get; set; }
        }

        /// <summary>
        /// MsName, Version and EntityName make up the file names the tests look for, as in
        /// taken_v1_Item.json, so each test uses its own MsName.
        /// </summary>
        private static FilesService<Item> Service(string msName)
        {
            return new FilesService<Item> { MsName = msName, EntityName = "Item", Version = "1", IdentifierFields = new[] { "Code" } };
        }

        private static IFormFile Upload(string text, string fileName = "items.json", string contentType = "application/json")
        {
            var stream = new MemoryStream(Encoding.UTF8.GetBytes(text));
            // FormFile stores ContentType in its Headers, so Headers has to be set before
            // ContentType in this initializer.
            return new FormFile(stream, 0, stream.Length, "file", fileName) { Headers = new HeaderDictionary(), ContentType = contentType };
        }

        private static string Envelope(string data, string version = "1")
        {
            // The envelope header uses MsName "errors" to match Service("errors"), and the version
            // parameter lets a test give a header that differs from the service.
            return "{\"MsName\":\"errors\",\"EntityName\":\"Item\",\"Version\":\"" + version + "\",\"Data\":" + data + "}";
        }

        [Fact]
        public async Task Export_ThenImport_RoundTrips()
        {
            var service = Service("roundtrip");
            var stream = await service.Export(new[] { new Item { Code = "a", Count = 1 }, new Item { Code = "b", Count = 2 } });

            // Import returns either a FileStructure or an Error, and IsType both checks which one
            // came back and casts it.
            var file = Assert.IsType<FileStructure<Item>>(await service.Import(Upload(new StreamReader(stream).ReadToEnd())));

            Assert.Equal(new[] { "roundtrip", "Item", "1" }, new[] { file.MsName, file.EntityName, file.Version });
            Assert.Equal(new[] { "a:1", "b:2" }, file.Data.Select(i => $"{i.Code}:{i.Count}"));
            // Export is expected to leave no file behind in the working directory.
            Assert.Empty(Directory.GetFiles(".", "*roundtrip_v1_Item.json"));
        }

        [Fact]
        public async Task Export_IsNotStoppedByALeftoverFileOfTheSameName()
        {
            // An empty file takes the name that export would use, and the test expects export to
            // succeed and leave that file unchanged.
            File.WriteAllText("taken_v1_Item.json", "");
            try
            {
                var stream = await Service("taken").Export(new[] { new Item { Code = "a" } });

                Assert.Contains("\"Code\":\"a\"", new StreamReader(stream).ReadToEnd());
                Assert.Equal("", File.ReadAllText("taken_v1_Item.json"));
            }
            finally
            {
                File.Delete("taken_v1_Item.json");
            }
        }

        [Theory]
        [InlineData("10100", "[{\"Code\":\"a\"}]", "items.json", "text/plain")]
        [InlineData("10100", "[{\"Code\":\"a\"}]", "items.txt", "application/json")]
        [InlineData("10300", null, "items.json", "application/json")]
        [InlineData("10200", "not json", "items.json", "application/json")]
        [InlineData("10200", "[]", "items.json", "application/json")]
        public async Task Import_RefusesWhatTheCodeChecks(string code, string data, string fileName, string contentType)
        {
            // A null data value sends an empty upload, a JSON array is wrapped in the envelope,
            // and any other text is sent as it is.
            var text = data == null ? "" : data.StartsWith("[") ? Envelope(data) : data;

            // The rows expect 10100 for a .json name with text/plain or a .txt name with
            // application/json, 10300 for an empty upload, and 10200 for text that is not JSON or
            // for an empty list.
            var error = Assert.IsType<Error>(await Service("errors").Import(Upload(text, fileName, contentType)));

            Assert.Equal(code, error.Code);
        }

        [Fact]
        public async Task Import_RefusesAnotherHeaderAndDuplicateIdentifiers()
        {
            var service = Service("errors");

            // The header says version "2" while the service has "1", which is expected to fail as
            // an invalid schema.
            var header = Assert.IsType<Error>(await service.Import(Upload(Envelope("[{\"Code\":\"a\"}]", "2"))));
            var duplicate = Assert.IsType<Error>(await service.Import(Upload(Envelope("[{\"Code\":\"a\"},{\"Code\":\"b\"},{\"Code\":\"a\"}]"))));

            Assert.Equal("10200", header.Code);
            Assert.Equal(FileErrorMessages.InvalidFileSchema, header.Message);
            Assert.Equal("10200", duplicate.Code);
            // The duplicate Code "a" appears twice in the data but is named once in the message.
            Assert.Equal("List of Item contains duplicate Code values :a", duplicate.Message);
        }
    }
}
