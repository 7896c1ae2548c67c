namespace RhinoCodePlatform.Rhino3D.Projects.Plugin;
using System;

/// <summary>
/// Command to run the code of this project in Rhino.
/// </summary>
[Rhino.Commands.CommandStyle(Rhino.Commands.Style.ScriptRunner)]
public class ProjectCommand_3ccea748 : Rhino.Commands.Command
{
  /// <summary>
  /// The command id for this project command.
  /// </summary>
  public Guid CommandId { get; } = new Guid("3ccea748-5c62-47bd-8487-84299be4ba43");

  /// <summary>
  /// Create the command.
  /// </summary>
  public ProjectCommand_3ccea748()
  {
    // Each construction overwrites the static Instance, so it always refers to the most recently
    // created command.
    Instance = this;
  }

  /// <summary>
  /// Get the static instance of the command.
  /// </summary>
  public static ProjectCommand_3ccea748 Instance { get; private set; }

  /// <summary>
  /// English name of the command.
  /// </summary>
  public override string EnglishName => "RhinoParty";
  
  /// <summary>
  /// Help url of the command.
  /// </summary>
  protected override string CommandContextHelpUrl => @"";

  /// <summary>
  /// Run the command.
  /// </summary>
  protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc,
    Rhino.Commands.RunMode mode)
  {
    // Initialize is called on every run and always before RunCode, so RunCode is never reached
    // without it.
    ProjectPlugin.Initialize();
    // The fixed CommandId is passed along with this command, and RunCode's result goes back to
    // Rhino unchanged.
    return ProjectPlugin.RunCode(this, this.CommandId, doc, mode);
  }
}
