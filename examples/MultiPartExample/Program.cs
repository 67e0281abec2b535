using System;
using System.IO;
using System.Linq;
using Meldator.Bim.Common.Models.MultiPartModel;
using Newtonsoft.Json;

// Reads a multi-part design file (the path given, or design.json beside the program) and prints its positions.
class Program
{
    static void Main(string[] args)
    {
        var path = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "design.json");
        var model = JsonConvert.DeserializeObject<MultipartModel>(File.ReadAllText(path));
        Console.WriteLine($"Design {model.DesignName} by {model.Username}");
        foreach (var position in model.Positions ?? Enumerable.Empty<Position>())
        {
            Console.WriteLine($"  {position.Name}: {position.Solutions?.Count() ?? 0} solutions, " +
                $"{position.BaseElements.Count()} base elements, {position.Messages.Count()} messages");
        }
    }
}
