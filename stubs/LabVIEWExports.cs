// Stand-in for LabVIEW and the interop assembly it builds from a VI, which these machines lack:
// it reads the VI at path as a text file of name:value lines, one an input, and answers as the real one does.
using System.IO;

namespace InteropAssembly
{
    public static class LabVIEWExports
    {
        public static string ViPraAna(string path)
        {
            return "InputName:InputValue\n" + string.Join("\n", File.ReadAllLines(path));
        }
    }
}
