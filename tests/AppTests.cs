/*
 * Starts App.exe under mono in a working folder and captures its standard output with line endings
 * normalized. The facts check the reports, parameters, description, result file and explorer
 * listing that it prints. One run beside Samples is shared by most facts, while the missing-form
 * fact makes its own run elsewhere.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

/// <summary>
/// Runs App.exe under Mono, as the README starts it, from a folder beside Samples; the
/// report-engine stand-in prints what a report shows.
/// </summary>
public class AppTests
{
	private static readonly string Here = AppDomain.CurrentDomain.BaseDirectory;

	private static string Run(string workDir)
	{
		Directory.CreateDirectory(workDir);
		// Removing an old result makes CreatesTheResultFile see only what this run wrote.
		File.Delete(Path.Combine(workDir, "fishes.sfr"));
		ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(Here, "App.exe") + "\"");
		start.WorkingDirectory = workDir;
		start.UseShellExecute = false;
		start.RedirectStandardOutput = true;
		using (Process app = Process.Start(start))
		{
			// Reading all output before WaitForExit keeps a full pipe from blocking the child.
			string output = app.StandardOutput.ReadToEnd().Replace("\r\n", "\n");
			app.WaitForExit();
			Assert.Equal(0, app.ExitCode);
			return output;
		}
	}

	/// <summary>
	/// Static, so App runs once and every fact that uses Output reads the same text.
	/// </summary>
	private static readonly string Output = Run(Path.Combine(Here, "run"));

	[Fact]
	public void InitPassesAndAppRunsToItsExit()
	{
		Assert.DoesNotContain("Repcoder.init() error", Output);
		Assert.EndsWith("Report_25 - statistics.sfm\n", Output);
	}

	[Fact]
	public void ShowsAReport()
	{
		Assert.StartsWith("Report_24 - long memo\nMemo: The fishes", Output);
	}

	[Fact]
	public void ShowsAReportWithItsParametersPairedByIndex()
	{
		Assert.Contains("1=4\n3=Norman\nReport_14 - parameters\n", Output);
	}

	[Fact]
	public void PrintsAReportsDescription()
	{
		Assert.Contains("Report description:\nStatistics of the fishes by species: count, mean length and weight\n\n\n", Output);
	}

	[Fact]
	public void CreatesTheResultFile()
	{
		Assert.Contains("Result file: fishes.sfr was created in the current directory ...\n", Output);
		// ReadAllText keeps line endings, so the CRLF in the first line stays in the expected
		// text.
		Assert.Equal("This is a result\r\ncreated by repc_create_result\nReport_17 - blobs\n"
			+ "Angelfish   [picture]   Notes: lives on the reef.\nClownfish   [picture]   Notes: lives among anemones.\n",
			File.ReadAllText(Path.Combine(Here, "run", "fishes.sfr")));
	}

	[Fact]
	public void PrintsTheEnginesErrorWhenTheFormIsMissing()
	{
		// This folder has no Samples beside it, so the engine cannot read the form at its relative
		// path.
		string output = Run(Path.Combine(Here, "no-samples", "run"));
		Assert.Contains("Error in create_result:\nCannot read the form ./../Samples/Report_17 - blobs.sfm\n", output);
		Assert.DoesNotContain("Result file:", output);
	}

	[Fact]
	public void ExplorerListsTheFormsOfTheFolder()
	{
		Assert.Contains("\nReport_14 - parameters.sfm\nReport_17 - blobs.sfm\nReport_24 - long memo.sfm\nReport_25 - statistics.sfm\n", Output);
	}
}
