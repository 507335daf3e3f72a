// Stand-in for the Tosca CI client, a host program that can't be had here. It takes the arguments
// that AddFlow passes, reads the surrogate IDs and the execution type from the configuration named
// by -c and writes a JUnit report to the path named by -r, one test case per surrogate ID. It runs
// no test: every test case is marked skipped.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace ToscaCIClient
{
    static class Program
    {
        static int Main(string[] args)
        {
            // -m -r -c -l -p -x -workspace -t take a value; --debug takes none.
            var options = new Dictionary<string, string>();
            for (int i = 0; i < args.Length; i++)
                options[args[i]] = args[i] == "--debug" || i + 1 == args.Length ? "" : args[++i];

            string configuration, result;
            if (!options.TryGetValue("-c", out configuration) || !options.TryGetValue("-r", out result))
            {
                Console.Error.WriteLine("ToscaCIClient: -c <configuration> and -r <result> are required.");
                return 2;
            }

            XDocument config;
            try
            {
                config = XDocument.Load(configuration);
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is System.Xml.XmlException)
            {
                Console.Error.WriteLine("ToscaCIClient: cannot read the configuration " + configuration + ": " + e.Message);
                return 1;
            }

            string executionType = string.Join(",", config.Descendants("ExecutionType").Select(t => t.Value.Trim()));
            var ids = config.Descendants("surrogateId").Select(s => s.Value.Trim()).ToList();
            new XDocument(new XElement("testsuites",
                new XElement("testsuite", new XAttribute("name", executionType), new XAttribute("tests", ids.Count),
                    new XAttribute("skipped", ids.Count),
                    ids.Select(id => new XElement("testcase", new XAttribute("name", id), new XAttribute("classname", executionType),
                        new XElement("skipped", new XAttribute("message", "not run by the stand-in client"))))))).Save(result);

            Console.WriteLine("ToscaCIClient: " + ids.Count + " test case(s) of " + executionType + " written to " + result);
            return 0;
        }
    }
}
