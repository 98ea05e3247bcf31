/*
 * Turns a stored string back into text by XOR-ing each character with an integer key, but only for
 * calls coming from this same assembly.
 */
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.InteropServices;
using System.Text;

internal class Module1
{
    [DllImport("kernel32.dll", EntryPoint = "VirtualProtect")]
    private unsafe static extern bool VirtualProtect(byte* p0, int p1, uint p2, ref uint p3);

    public static string SERT(string e, int n)
    { 
        // A caller from another assembly gets null instead of text.
        if (Assembly.GetExecutingAssembly().FullName == Assembly.GetCallingAssembly().FullName)
            while (true)
            {
                var x = new StringBuilder();
                string c = (string)e;
                int k = 0;
                for (; ; )
                {
                    if (k >= c.Length)
                        break;
                    char D = c[k];
                    // The char cast keeps only the low 16 bits of the XOR, so only the key's low
                    // 16 bits matter, and applying the same key again restores the input.
                    x.Append((char)(D ^ n));
                    k += 1;
                }
                return x.ToString();
            }
        return null;
    }
}
