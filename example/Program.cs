/*
 * The library's example: reads a seller profile file into OlxUser and prints it, then opens an
 * AppSession, prints its starting position and swaps in new results and logs with SetData.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;

namespace Obsalin;

public static class Program
{
    public static int Main(string[] args)
    {
        if (args.Length == 0)
        {
            Console.WriteLine("usage: dotnet run --project example -- PROFILE.json");
            return 1;
        }

        var data = JsonConvert.DeserializeObject<OlxUser>(File.ReadAllText(args[0])).data;
        Console.WriteLine($"name: {data.name}");
        Console.WriteLine($"phone: {data.phone}");
        Console.WriteLine($"business: {data.is_business}");
        if (data.images != null)
        {
            foreach (var image in data.images)
            {
                Console.WriteLine($"image: {image.url}");
            }
        }
        Console.WriteLine(data.showroom_address != null
            ? $"showroom city: {data.showroom_address.city}"
            : "no showroom address");

        var session = new AppSession("EX1", "Example", new AppSettings());
        Console.WriteLine($"page: {session.Page}, scroll: {session.ScrollKe}, target limit: {session.TargetLimit}");

        session.SetData(new List<Lead> { new Lead() }, new List<Log>());
        Console.WriteLine($"results: {session.Results.Count}, logs: {session.Logs.Count}");
        return 0;
    }
}
