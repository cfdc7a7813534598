/*
 * Checks that the up and down buttons of MyNumUpDown step to the next multiple of Increment.
 */
using BradeVel.Drivers.SOLVIMEX_SYS;
using Xunit;

public class MyNumUpDownTests
{
	[Theory]
	[InlineData(7, 8, 4)]
	[InlineData(-5, -4, -8)]
	[InlineData(-8, -4, -12)]
	[InlineData(-98, -96, -99)]
	public void UpAndDown_StepOnTheGridOf4(int start, int up, int down)
	{
		MyNumUpDown spin = new MyNumUpDown();
		spin.Minimum = -99;
		spin.Maximum = 100;
		spin.Increment = 4;

		spin.Value = start;
		spin.UpButton();
		Assert.Equal(up, spin.Value);

		spin.Value = start;
		// -98 steps down to -99, the Minimum, not to -100.
		spin.DownButton();
		Assert.Equal(down, spin.Value);
	}
}
