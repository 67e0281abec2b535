/*
 * Deserializes a JSON file into a list of BaseGroup with Newtonsoft.Json and writes one console
 * line per group with its type, header key, row count, expanded flag and software types. A missing
 * file or invalid JSON is not caught and ends the program with an exception.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Meldator.Bim2.Common.Models.GenericUiModel.Groups;
using Newtonsoft.Json;

// Reads a generic UI file (the path given, or groups.json beside the program) and prints its groups.
class Program
{
    static void Main(string[] args)
    {
        var path = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "groups.json");
        var groups = JsonConvert.DeserializeObject<List<BaseGroup>>(File.ReadAllText(path));
        foreach (var group in groups)
        {
            // The test of groups.json in this document expects an entry it cannot map to a group
            // to come back as null, so a null entry is printed rather than dereferenced.
            if (group == null)
            {
                Console.WriteLine("(group of an unknown type)");
                continue;
            }
            // A missing header, row list or software list prints as empty text, 0 rows and an
            // empty list instead of throwing.
            Console.WriteLine($"{group.Type} group '{group.Header?.KeyTranslation}': {group.Rows?.Count() ?? 0} rows, " +
                $"expanded {group.IsExpanded}, software {string.Join(", ", group.SoftwareTypes ?? Enumerable.Empty<Meldator.Bim2.Common.SoftwareCommons.SoftwareType>())}");
        }
    }
}
