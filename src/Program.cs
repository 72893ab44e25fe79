/*
 * Converts a text file to ISO-8859-1 by reading the first path, re-encoding its UTF-8 bytes to
 * Latin-1 and writing the result to the second path.
 */
namespace UTF82ISO
{
    class Program
    {
        static void Main(string[] args)
        {
            if(args.Length<2) {
                throw new System.ArgumentException("At least 2 params must be given, the input file and the output file");
            }

            var targetEncoding = System.Text.Encoding.GetEncoding("ISO-8859-1");
            var sourceEncoding = System.Text.Encoding.UTF8;

            var sourceContent = System.IO.File.ReadAllText(args[0]);
            var sourceContentBytes = sourceEncoding.GetBytes(sourceContent);

            // Characters outside Latin-1, such as €, become '?' through the encoding's default
            // replacement fallback.
            var targetContentBytes = System.Text.Encoding.Convert(sourceEncoding, targetEncoding, sourceContentBytes);
            var targetContent = targetEncoding.GetString(targetContentBytes);

            System.IO.File.WriteAllText(args[1], targetContent, targetEncoding);
        }
    }
}
