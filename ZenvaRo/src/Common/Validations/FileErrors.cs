/*
 * Error codes for rejected files, spaced 100 apart in the 10xxx range.
 */
namespace Zenvaro.Common.Validations
{
    public enum FileErrors
    {
        FileNotValid = 10100,
        InvalidFileSchema = 10200,
        EmptyFile = 10300,
    }
}
