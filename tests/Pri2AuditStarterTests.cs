/*
 * Requests the nine phases in turn and, after each, checks that the captured console ends with the
 * module trace, a DUS confirmation and the host confirmation.
 */
using System;
using System.IO;
using Ixvera.Ctlrsvc.AA;
using Xunit;

public class Pri2AuditStarterTests
{
	[Fact]
	public void EachPhaseIsConfirmedAfterTheAuditModuleRanIt()
	{
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		Pri2AuditStarter starter = new Pri2AuditStarter();
		foreach (string phase in "Init Register Prepare RecoverInternal Start Connect Disconnect Stop Terminate".Split(' '))
		{
			starter.RequestPhase(phase);
			// Stop alone expects no DUS line; for Init the expected tail is "AA2: Init", "DUS:
			// ConfirmInit", "Host: Init confirmed".
			string confirm = phase == "Stop" ? "" : "DUS: Confirm" + phase + "\n";
			// EndsWith is used because the writer keeps every earlier phase's lines.
			Assert.EndsWith("AA2: " + phase + "\n" + confirm + "Host: " + phase + " confirmed\n", output.ToString());
		}
	}
}
