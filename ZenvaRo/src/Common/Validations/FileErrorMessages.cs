/*
 * Fixed message texts that FilesService pairs with FileErrors codes when an upload is refused.
 */
namespace Zenvaro.Common.Validations
{
    public static class FileErrorMessages
    {
        public static readonly string FileNotValid = "Only *.json files are allowed.";
        public static readonly string InvalidFileSchema = "File doesn't contain a valid schema.";
        public static readonly string EmptyFile = "File is empty.";

    }
}
