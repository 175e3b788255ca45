using System;
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)] // the host and the engine's stand-in keep state in statics

// One test a job of the scene: the scene as the host's arguments, lines typed into it, what it writes back.
public class JobTests
{
	static string Run(string lines, params string[] scene)
	{
		var output = new StringWriter();
		Console.SetOut(output);
		Console.SetIn(new StringReader(lines));
		Host.Main(scene);
		return output.ToString();
	}

	[Fact]
	public void ResizableWindowGrowsByTheDragWithinItsWidthBounds()
	{
		var box = Run("drag 25 35 500 10\nshow\ndrag 25 35 -1000 0\nshow\n", "Sign=Box");
		Assert.Contains("window \"resizeable\" (10, 10, 500, 110)", box);
		Assert.Contains("window \"resizeable\" (10, 10, 80, 110)", box);
		Assert.Contains("window \"CLICK ON SIGNS FOR INFORMATION\" (60, 20, 300, 110)", Run("drag 25 35 50 10\nshow\n", "Sign=Box2"));
	}

	[Fact]
	public void MinimisableWindowHidesToABoxAndComesBack()
	{
		Assert.Contains("Got a click in window 0", Run("click 50 50\n", "Main Camera=DraggableWindow"));
		var minimised = Run("click 35 25\nshow\n", "Main Camera=DraggableWindow");
		Assert.Contains("box \" My Window\" (695, 570, 100, 25)", minimised);
		Assert.DoesNotContain("window \"", minimised);
		// click 700 575 lands in the box drawn at (695, 570, 100, 25). DragWindow stores the
		// drag's delta (40, 40), and the next Window call adds it once, so a final (60, 60) means
		// the window was at (20, 20) before.
		Assert.Contains("window \" My Window\" (60, 60, 120, 50)", Run("click 35 25\nclick 700 575\ndrag 100 30 40 40\nshow\n", "Main Camera=DraggableWindow"));
	}

	[Fact]
	public void InfoWindowMinimisesSettingItsTextAndComesBack()
	{
		var output = Run("click 35 25\nshow\nclick 700 15\ndrag 100 100 10 10\nshow\n", "Main Camera=DraggableWindow2");
		Assert.Contains("box \"  minimized\" (695, 10, 100, 25)", output);
		Assert.Contains("window \" My Window\" (30, 30, 320, 180)", output);
		// Draw adds the window's corner (30, 30) to the label's rect, so the label sits 10 across
		// and 20 down inside it.
		Assert.Contains("label \"Test text 2\" (40, 50, 310, 170)", output);
	}

	[Fact]
	public void SignClickFillsTheInfoWindow()
	{
		var output = Run("text Sign=Plants make food from light\npress Sign\nshow\n", "Main Camera=DraggableWindow2", "Sign=MouseDown1");
		Assert.Contains("Sign was clicked!", output);
		Assert.Contains("label \"Plants make food from light\" (30, 40, 310, 170)", output);
	}

	[Fact]
	public void ClickReport() => Assert.Equal("Cube was clicked!\n", Run("press Cube\n", "Cube=MouseDown"));

	[Fact]
	public void GlowDimsTheRedOnlyWhileTheMouseRests()
	{
		// Cube gets OnMouseOver for 50 frames (one for hover, 48 for wait, one for show), which is
		// 1 s. A bare hover names no object here, so the next 11 frames send none.
		var output = Run("hover Cube\nwait 48\nshow\nhover\nwait 10\nshow\n", "Cube=Glow");
		Assert.Equal(2, Regex.Matches(output, @"Cube: .* colour RGBA\(0\.900, 1\.000, 1\.000, 1\.000\)").Count);
	}

	[Fact]
	public void LinksOpenAtStartAndOnClick()
	{
		var output = Run("press Site\n", "A=LinktoAddThis", "B=LinktoMorePrograms", "Site=LinktoSUNRISE");
		// Start runs for A and then B, in argument order, before any line is read; that gives the
		// first two lines. Pressing Site gives the third.
		Assert.Equal("open http://addthis.com/\nopen http://vendor.example/flash\nopen http://vendor.example/\n", output);
	}

	[Fact]
	public void FreeLookCameraHoldsPitchWithin90AndMovesWhereItFaces()
	{
		var output = Run("axis Pitch 60\nwait 1\naxis Pitch 0\naxis Vertical 1\nshow\n", "Main Camera=Move3D");
		// (-0.7, 0, 0, 0.7) is a turn of -90° about x, which makes forward (0, 1, 0), so moving
		// ahead raises y. Vertical is 1 for two frames: the axis line's and the show line's.
		Assert.Contains("Main Camera: position (0.0, 2.0, 0.0), rotation (-0.7, 0.0, 0.0, 0.7)", output);
	}

	[Fact]
	public void SpinnersTurnByTheirRates()
	{
		// wait 49 plus the show line is 50 frames, or 1 s. (0, 0.5, 0, 0.9) has a half-angle of
		// 30° about y, so S has turned 60°. The second scene runs 4500 frames, or 90 s.
		Assert.Contains("S: position (0.0, 0.0, 0.0), rotation (0.0, 0.5, 0.0, 0.9)", Run("wait 49\nshow\n", "S=Rotation"));
		var output = Run("wait 4499\nshow\n", "R=Rotate", "B=b");
		Assert.Contains("R: position (0.0, 0.0, 0.0), rotation (0.5, 0.5, -0.5, 0.5)", output);
		Assert.Contains("B: position (0.0, 0.0, 0.0), rotation (0.7, 0.0, 0.0, 0.7)", output);
	}

	[Fact]
	public void ScrollViewScrollsNoFurtherThanItsEdges()
	{
		var output = Run("scroll 50 350 60\nscroll 50 350 60\nshow\nscroll 50 350 -500\nshow\n", "View=ScrollView");
		// Each scroll adds 60 to y, clamped to 0..100, so the content is 200 high over the
		// 100-high view. At 100, the contents start at y 300 - 100 = 200, so the button drawn at
		// 380 sits 180 into them. The -500 scroll clamps back to 0.
		Assert.Contains("scroll view \"(0.0, 100.0)\" (10, 300, 100, 100)", output);
		Assert.Contains("button \"Bottom-left\" (10, 380, 100, 20)", output);
		Assert.Contains("scroll view \"(0.0, 0.0)\" (10, 300, 100, 100)", output);
	}

	[Fact]
	public void TextAreaKeepsTo200Characters()
	{
		var output = Run("type " + new string('x', 200) + "\ntype \\b!\nshow\n", "T=Text");
		// The test takes the area to start with these 31 characters and keep to 200, so 169 x's
		// fit. The backspace drops the last one and '!' takes its place.
		var text = ("Hello World\nI've got 2 lines..." + new string('x', 200))[..199] + "!";
		Assert.Contains("text area \"" + text.Replace("\n", "\\n") + "\" (0, 0, 100, 20)", output);
	}

	[Fact]
	public void WalkUpMessageShowsOnEInTheTriggerUntilLeaving()
	{
		const string box = "box \"Mind the gap\" (250, 250, 300, 100)";
		Assert.DoesNotContain(box, Run("text Sign=Mind the gap\nenter Sign\nshow\n", "Sign=Window3"));
		Assert.Contains(box, Run("text Sign=Mind the gap\nenter Sign\nkey e\nshow\n", "Sign=Window3"));
		Assert.DoesNotContain(box, Run("text Sign=Mind the gap\nenter Sign\nkey e\nleave Sign\nshow\n", "Sign=Window3"));
	}

	[Fact]
	public void ResetViewPutsTheCameraBack()
	{
		var output = Run("axis Vertical 1\naxis Vertical 0\npress Home\nshow\n", "Main Camera=Move3D", "Home=reset_view");
		Assert.Contains("original position: (0.0, 0.0, 0.0)\noriginal rotation: (0.0, 0.0, 0.0, 1.0)\ncam position: (0.0, 0.0, 1.0)", output);
		Assert.Contains("set position: (0.0, 0.0, 0.0)", output);
		Assert.Contains("Main Camera: position (0.0, 0.0, 0.0)", output);
	}

	[Fact]
	public void HelloWindowButtonPrints()
	{
		var output = Run("click 50 50\nshow\n", "A=a");
		Assert.Contains("Got a click", output);
		Assert.Contains("button \"Hello World\" (30, 40, 100, 20)", output);
	}

	[Fact]
	public void ToggleShowsAndHidesTheWindow()
	{
		var hidden = Run("click 20 15\nshow\n", "W=window");
		Assert.Contains("toggle off \"Window 0\" (10, 10, 100, 20)", hidden);
		Assert.DoesNotContain("Basic Window", hidden);
		Assert.Contains("button \"Click Me!\" (120, 40, 80, 20)", Run("click 20 15\nclick 20 15\nshow\n", "W=window"));
	}
}
