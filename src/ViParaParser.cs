/*
 * Turns the text returned by an exported ViPraAna call for a path into an array of its lines, in
 * order, dropping empty lines and any line containing the InputName:InputValue marker.
 */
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

        public string[] GetViPara(string path)
        {
            List<string> inputs = new List<string>();
            string answer = InteropAssembly.LabVIEWExports.ViPraAna(path);
            var lines = answer.Split('\n');
            for(int ii=0;ii<lines.Length;ii++)
            {
                if (lines[ii].Equals(""))
                    continue;
                // A line is dropped when the marker appears anywhere in it, not only when the
                // whole line equals it.
                if (lines[ii].Contains("InputName:InputValue"))
                    continue;
                inputs.Add(lines[ii]);
            }

            return inputs.ToArray();
        }
    }
}
