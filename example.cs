/*
 * Prints each line the parser returns for the VI named in args[0].
 */
#:project src/viParaAnalyser.csproj
foreach (string line in new viParaAnalyser.ViParaParser().GetViPara(args[0]))
    Console.WriteLine(line);
