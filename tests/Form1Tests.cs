/*
 * Each fact works on a new Form1, since xUnit builds the class once per fact. It clicks the form's
 * buttons and reads its labels by control name, and Dispose closes the form afterwards.
 */
using System;
using System.Windows.Forms;
using Test_CS;
using Xunit;

/// <summary>
/// Drives Form1 as Program builds it, on the device stand-in that CreateObject finds beside the
/// test assembly. Buttons click only once the form is shown.
/// </summary>
public class Form1Tests : IDisposable
{
	private Form1 form = new Form1();

	public Form1Tests()
	{
		// Showing creates the control handles, which also makes the hosted device control create
		// its object.
		form.Show();
	}

	public void Dispose()
	{
		form.Dispose();
	}

	private string Text(string name)
	{
		return form.Controls[name].Text;
	}

	private void Click(string name)
	{
		((Button)form.Controls[name]).PerformClick();
	}

	private void Enter(string count, string value)
	{
		form.Controls["DATA_COUNT"].Text = count;
		form.Controls["WRITE_VALUE"].Text = value;
	}

	[Fact]
	public void OpeningShowsTheStatesReadFromTheControl()
	{
		Assert.Equal("Communication Stop", Text("COMM_TEXT"));
		Assert.Equal("Simulation Disable", Text("SIMUL_TEXT"));
	}

	[Fact]
	public void CommStartAndStop()
	{
		Click("COM_START");
		Assert.Equal("Communication Start", Text("COMM_TEXT"));
		Click("COM_STOP");
		Assert.Equal("Communication Stop", Text("COMM_TEXT"));
	}

	[Fact]
	public void SimulateEnableAndDisable()
	{
		Click("SIMUL_ENABLE");
		Assert.Equal("Simulation Enable", Text("SIMUL_TEXT"));
		Click("SIMUL_DISABLE");
		Assert.Equal("Simulation Disable", Text("SIMUL_TEXT"));
	}

	[Fact]
	public void EachRReadsAStateThatChangedBehindTheForm()
	{
		// Calling the control directly leaves the labels stale, so only the GET buttons can show
		// the change.
		form.ole.Start();
		form.ole.SetSimul(1);
		Click("GET_COMM");
		Assert.Equal("Communication Start", Text("COMM_TEXT"));
		Click("GET_SIMUL");
		Assert.Equal("Simulation Enable", Text("SIMUL_TEXT"));
	}

	[Fact]
	public void WriteWordsThenReadWords()
	{
		Enter("1", "7");
		Click("WRITE_WORDS");
		Click("READ_WORD");
		Assert.Equal("7", Text("READ_TEXT"));
		// With a count of 4, the expected text shows four words counting up from the entered 5.
		Enter("4", "5");
		Click("WRITE_WORDS");
		Click("READ_WORD");
		Assert.Equal("5 6 7 8", Text("READ_TEXT"));
	}

	[Fact]
	public void WriteBitsThenReadBits()
	{
		Enter("1", "0");
		Click("WRITE_BITS");
		Click("READ_BITS");
		Assert.Equal("False", Text("READ_TEXT"));
		// The expected four bits alternate, starting with True.
		Enter("4", "0");
		Click("WRITE_BITS");
		Click("READ_BITS");
		Assert.Equal("True False True False", Text("READ_TEXT"));
	}

	[Fact]
	public void DataCounterZeroWritesNothing()
	{
		Enter("3", "5");
		Click("WRITE_WORDS");
		// A zero count must leave the three words stored above unchanged, as the read of 3 shows.
		Enter("0", "9");
		Click("WRITE_WORDS");
		Click("WRITE_BITS");
		Enter("3", "9");
		Click("READ_WORD");
		Assert.Equal("5 6 7", Text("READ_TEXT"));
	}
}
