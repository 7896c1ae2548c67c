namespace RhinoCodePlatform.Rhino3D.Projects.Plugin;
using System;

/// <summary>
/// The plug-in that runs the code of this project in Rhino.
/// </summary>
public class ProjectPlugin : Rhino.PlugIns.PlugIn
{
  static Rhino.Runtime.ScriptRuntime s_runtime;

  /// <summary>
  /// Prepare Rhino's script runtime, once.
  /// </summary>
  public static void Initialize()
  {
    // Later calls keep the first runtime, so all commands share one.
    s_runtime ??= new Rhino.Runtime.ScriptRuntime();
  }

  /// <summary>
  /// Run the project code with the given id for the command.
  /// </summary>
  public static Rhino.Commands.Result RunCode(Rhino.Commands.Command command, Guid id,
    Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
  {
    // s_runtime stays null until Initialize has run.
    return s_runtime.Run(command, id, doc, mode);
  }
}
