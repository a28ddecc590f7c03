/*
 * Tests the file text device, taken from its metaclass prototype, on a temporary file. One test
 * writes, overwrites, appends and reads back; the other shows that opening a Text whose Mode is
 * fmClosed does nothing yet still returns 0.
 */
using System.IO;
using Borland.Delphi;
using Xunit;

public class TextDeviceTests
{
	const ushort fmClosed = 0xD7B0, fmInput = 0xD7B1, fmOutput = 0xD7B2, fmInOut = 0xD7B3;

	readonly ITextDeviceFactory device = (ITextDeviceFactory)FileTextDeviceFactory.FileTextDeviceMetaclass.Prototype.CreateInstance();

	/// <summary>
	/// xUnit builds a new instance for each test, so each test gets its own random temporary file.
	/// </summary>
	readonly string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

	void Write(ushort mode, string line)
	{
		var t = new Text { Mode = mode, Filename = path };
		Assert.Equal(0, device.Open(t, mode));
		t.Writer.WriteLine(line);
		Assert.Equal(0, device.Close(t));
	}

	[Fact]
	public void WritesOverwritesAppendsAndReadsBack()
	{
		Write(fmOutput, "old");
		Write(fmOutput, "first");
		// The second fmOutput write truncated "old" and fmInOut appends after "first", so the file
		// then holds exactly these two lines.
		Write(fmInOut, "second");
		var t = new Text { Mode = fmInput, Filename = path };
		device.Open(t, fmInput);
		Assert.Equal("first", t.Reader.ReadLine());
		Assert.Equal("second", t.Reader.ReadLine());
		Assert.Null(t.Reader.ReadLine());
		device.Close(t);
		Assert.Equal(fmClosed, t.Mode);
		File.Delete(path);
	}

	[Fact]
	public void OpenNeedsAnOpenModeAndCloseOfAClosedTextDoesNoHarm()
	{
		var t = new Text { Mode = fmClosed, Filename = path };
		Assert.Equal(0, device.Open(t, fmOutput));
		Assert.Null(t.Writer);
		Assert.Equal(fmClosed, t.Mode);
		Assert.False(File.Exists(path));
		Assert.Equal(0, device.Close(t));
		Assert.Equal(fmClosed, t.Mode);
	}
}
