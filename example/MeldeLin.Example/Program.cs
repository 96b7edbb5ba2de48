/*
 * Round-trips a Machine through JsonHelper, prints the error JsonHelper hands back for malformed
 * input, then reads two texts statically from TextResource.
 */
using System;
using MeldeLin;
using MeldeLin.Resources;

class Machine
{
    public string Name { get; set; }
    public int Port { get; set; }
}

class Program
{
    static void Main()
    {
        // Each JsonHelper call returns a pair: the result in Item1 and any caught exception in
        // Item2.
        var json = JsonHelper.GetJsonStringFromObject(new Machine { Name = "Cutter", Port = 80 });
        Console.WriteLine("JSON: " + json.Item1);

        var back = JsonHelper.GetObjectFromJsonString<Machine>(json.Item1);
        Console.WriteLine("Read back: " + back.Item1.Name + ", port " + back.Item1.Port);

        var bad = JsonHelper.GetObjectFromJsonString<Machine>("{\"Name\":");
        Console.WriteLine("Malformed JSON: " + bad.Item2.Message);

        Console.WriteLine("Texts: " + TextResource.RS_OK + ", " + TextResource.RS_CANCEL);
    }
}
