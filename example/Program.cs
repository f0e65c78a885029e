using System;
using System.IO;
using LocalCache;
using Model;

// Usage: dotnet run --project example -- <scene.xml> [out.xml]
// Prints each part's name, cut length and cut depth; with out.xml, writes the loaded scene there.
var scene = LocalCacheFactoy.FromFile<SceneBOM>(Path.GetFullPath(args[0]));
if (scene == null)
{
    Console.Error.WriteLine("could not read " + args[0]);
    return 1;
}
foreach (ComposeGroup compose in scene.ComposeGroup ?? new())
{
    foreach (SingleGroup single in compose.SingleGroup ?? new())
    {
        foreach (Model.Object part in single.Object ?? new())
        {
            Console.WriteLine($"{part.Name}: length {part.getCutLength()}, depth {part.getCutDepth()}");
        }
    }
}
if (args.Length > 1)
{
    LocalCacheFactoy.ToFile(Path.GetFullPath(args[1]), scene);
}
return 0;
