/*
 * Types RhinoParty on standard input, runs the host on this plug-in's assembly and checks the
 * captured output.
 */
using System;
using System.IO;
using RhinoCodePlatform.Rhino3D.Projects.Plugin;
using Xunit;

public class RhinoPartyTests
{
  [Fact]
  public void RhinoPartyRunsTheProjectCode()
  {
    var output = new StringWriter();
    Console.SetIn(new StringReader("RhinoParty\n"));
    Console.SetOut(output);
    Rhino.RhinoApp.Main(new[] { typeof(ProjectPlugin).Assembly.Location });
    // The optional \r lets the match pass with either newline style that WriteLine writes.
    Assert.Matches(@"RhinoParty: running code (310a8b92|c389b943|cde34879|3ccea748)-\S+ on Untitled \(Interactive\)\r?\nSuccess",
      output.ToString());
  }
}
