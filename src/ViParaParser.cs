using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace viParaAnalyser
{
    public class ViParaParser
    {
        [DllImport(@"C:\Users\builder\Desktop\builds\ViParametAna\ViParaAna\iViParaAnadll.dll", EntryPoint = "ViPraAna")]
        private static extern void ViPraAna(string path, ref string backstring,ref int len);

        /// <summary>
        /// Returns an empty array when nothing but blank or header lines comes back.
        /// </summary>
        public string[] GetViPara(string path)
        {
            List<string> re = new List<string>();
            string re1 = InteropAssembly.LabVIEWExports.ViPraAna(path);
            // Splits on '\n' only, so a "\r\n" result leaves a trailing '\r' on each line, and
            // such lines are neither empty nor filtered.
            var t = re1.Split('\n');
            for(int ii=0;ii<t.Length;ii++)
            {
                if (t[ii].Equals(""))
                    continue;
                // Any line containing the header text is dropped, not just the first.
                if (t[ii].Contains("InputName:InputValue"))
                    continue;
                re.Add(t[ii]);
            }

            return re.ToArray();
        }
    }
}
