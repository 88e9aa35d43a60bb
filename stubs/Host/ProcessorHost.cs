// Stand-in for the processor host that loads this plug-in: it reads a JSON settings file with a
// SeToIloqSettings and an IloqToSeSettings section, creates both processors with those settings and runs
// them in this one process (they share the host's cache) until Ctrl+C.
// Start: dotnet run --project stubs/Host -- SETTINGSFILE
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Mongoose.Process;
using Newtonsoft.Json.Linq;
using SE_iLOQ_Integration;
using SE_iLOQ_Integration.Settings;
using SxL.Common;

public static class ProcessorHost
{
    public static void Main(string[] args)
    {
        var (processors, running) = Start(JObject.Parse(File.ReadAllText(args[0])));
        Console.CancelKeyPress += (sender, e) =>
        {
            e.Cancel = true;
            Stop(processors);
        };
        running.Wait();
    }

    /// <summary>
    /// Runs each processor's Execute on a thread of its own; the task ends when both have stopped.
    /// </summary>
    public static (Processor[] Processors, Task Running) Start(JObject settings)
    {
        var processors = new Processor[]
        {
            new SeToiLoqProcessor { Settings = settings["SeToIloqSettings"].ToObject<SeToIloqSettings>() },
            new IloqToSeProcessor { Settings = settings["IloqToSeSettings"].ToObject<IloqToSeSettings>() }
        };
        var running = processors.Select(processor => Task.Factory.StartNew(() =>
        {
            try
            {
                processor.Execute();
            }
            catch (Exception e)
            {
                Logger.LogError(LogCategory.Processor, $"{processor.Name} stopped", e);
            }
        }, TaskCreationOptions.LongRunning));
        return (processors, Task.WhenAll(running));
    }

    public static void Stop(Processor[] processors)
    {
        foreach (var processor in processors)
        {
            processor.RequestCancellation();
        }
    }
}
