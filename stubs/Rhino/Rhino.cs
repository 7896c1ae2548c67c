// Stands in for Rhino 3D and its API, RhinoCommon, which can't be had here: it holds only what the
// plug-in uses, loads a plug-in and runs the commands typed on standard input. Its script runtime
// runs no scripts: it writes which code it was asked to run.
using System;
using System.Linq;
using System.Reflection;

namespace Rhino
{
  /// <summary>A document, with a name.</summary>
  public class RhinoDoc
  {
    public string Name { get; init; }
  }

  /// <summary>The command line, and the host that loads a plug-in.</summary>
  public static class RhinoApp
  {
    public static void WriteLine(string message) => Console.WriteLine(message);

    /// <summary>Loads the plug-in at args[0] and runs the commands typed, one a line.</summary>
    public static void Main(string[] args)
    {
      var commands = Assembly.LoadFrom(args[0]).GetTypes()
        .Where(t => t.IsSubclassOf(typeof(Commands.Command)) && !t.IsAbstract)
        .Select(t => (Commands.Command)Activator.CreateInstance(t)).ToList();
      var doc = new RhinoDoc { Name = "Untitled" };
      for (string name; (name = Console.ReadLine()) != null;)
      {
        var command = commands.FirstOrDefault(c => c.EnglishName == name);
        WriteLine(command == null ? $"Unknown command: {name}"
          : command.Run(doc, Commands.RunMode.Interactive).ToString());
      }
    }
  }
}

namespace Rhino.Commands
{
  /// <summary>
  /// RhinoCommon's Result also has Cancel, Nothing and Failure; this stub has only Success.
  /// </summary>
  public enum Result { Success }

  public enum RunMode { Interactive }

  public enum Style { ScriptRunner }

  public class CommandStyleAttribute : Attribute
  {
    public CommandStyleAttribute(Style style) { }
  }

  public abstract class Command
  {
    public abstract string EnglishName { get; }

    protected virtual string CommandContextHelpUrl => "";

    protected abstract Result RunCommand(RhinoDoc doc, RunMode mode);

    internal Result Run(RhinoDoc doc, RunMode mode) => RunCommand(doc, mode);
  }
}

namespace Rhino.PlugIns
{
  public abstract class PlugIn { }
}

namespace Rhino.Runtime
{
  /// <summary>Rhino's script runtime, which runs the code of a project.</summary>
  public class ScriptRuntime
  {
    public Commands.Result Run(Commands.Command command, Guid id, RhinoDoc doc, Commands.RunMode mode)
    {
      RhinoApp.WriteLine($"{command.EnglishName}: running code {id} on {doc.Name} ({mode})");
      return Commands.Result.Success;
    }
  }
}
