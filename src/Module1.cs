using System.Reflection;
using System.Text;

internal class Module1
{
    public static string SERT(string text, int key)
    {
        // Returns null when the caller lives in another assembly.
        if (Assembly.GetExecutingAssembly().FullName != Assembly.GetCallingAssembly().FullName)
            return null;
        StringBuilder builder = new StringBuilder();
        for (int i = 0; i < text.Length; i++)
        {
            char current = text[i];
            // The cast keeps only the low 16 bits of the XOR result.
            builder.Append((char)(current ^ key));
        }
        return builder.ToString();
    }
}
