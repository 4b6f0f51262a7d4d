/*
 * Drives an engine through text commands and checks the status line each returns. Every test
 * builds a new engine after resetting static state, and parallel runs are off because that state
 * is global.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

public class GameTests {

	Engine game ;

	public GameTests () {
		// Statics outlive an engine, so one test's values would otherwise leak into the next.
		carcontrol_sc.mc = 0;
		Screen.sleepTimeout = 0;
		Application.quitRequested = false;
		game = new Engine (false);
	}

	[Fact]
	public void GasDrivesTheRearWheelAndReleaseFreesBoth () {
		Assert.Contains ("motors -1600/1600 0/0", game.Do ("gas"));
		Assert.Contains ("motors -1600/0 0/0", game.Do ("release"));
	}

	[Fact]
	public void EachBrakeHoldsItsOwnWheel () {
		Assert.Contains ("motors 0/1000 0/0", game.Do ("brake"));
		game.Do ("release");
		Assert.Contains ("motors 0/0 0/1000", game.Do ("front"));
	}

	[Fact]
	public void TippedOverForMoreThanFourSecondsEndsTheRun () {
		game.Do ("tilt 90");
		game.Do ("run 150");
		// The test expects levelling to restart the count: 151 tilted frames (3.02 s) keep time
		// running, 60 more (4.22 s) stop it.
		game.Do ("tilt 0");
		game.Do ("tilt 90");
		Assert.Contains ("time 1 | buttons hidden", game.Do ("run 150"));
		Assert.Contains ("time 0 | buttons shown", game.Do ("run 60"));
	}

	[Fact]
	public void FinishCarriesTheScoreToTheNextLevelUntilTheLast () {
		game.Do ("move 300");
		// Two touches in one frame must count once, leaving level 1.
		game.Frame (() => { game.Touch (); game.Touch (); });
		Assert.StartsWith ("level:1 pnts:300 |", game.Status ());
		for (int i = 0; i < 3; i++)
			game.Do ("finish");
		// At the last level, finishing stops time and shows the buttons instead of loading on.
		Assert.StartsWith ("level:4 pnts:300 | pedal 0 | motors 0/1 0/0 | time 0 | buttons shown", game.Do ("finish"));
	}

	[Fact]
	public void AgainRestartsAndExitShowsAnAdAndQuits () {
		game.Do ("move 300");
		game.Do ("finish");
		game.Do ("tilt 90");
		game.Do ("run 210");
		Assert.StartsWith ("level:0 pnts:0 | pedal 0 | motors 0/1 0/0 | time 1 | buttons hidden", game.Do ("again"));
		Assert.Equal (0, carcontrol_sc.levelno);
		game.Do ("tilt 90");
		game.Do ("run 210");
		TextWriter shown = Console.Out;
		StringWriter output = new StringWriter ();
		Console.SetOut (output);
		game.Do ("exit");
		Console.SetOut (shown);
		Assert.Equal ("ad shown", output.ToString ().Trim ());
		Assert.False (Application.quitRequested);
		// The ad's callback runs at the next frame's Advertisement.Close, so quitting waits for
		// run 1.
		game.Do ("run 1");
		Assert.True (Application.quitRequested);
	}

	[Fact]
	public void RunSoundCameraAndScreen () {
		Assert.Contains ("sound stopped", game.Status ());
		Assert.Contains ("sound playing", game.Do ("gas"));
		Assert.Contains ("camera 250 | never sleeps", game.Do ("move 250"));
	}

	[Fact]
	public void BikeAnswersThePedalsAndTipsOver () {
		// A bike engine has one joint, so Status shows a single motor.
		game = new Engine (true);
		Assert.Contains ("motors -1600/1200 |", game.Do ("gas"));
		Assert.Contains ("motors 0/600 |", game.Do ("brake"));
		Assert.Contains ("motors 0/0 |", game.Do ("release"));
		game.Do ("tilt 90");
		Assert.Contains ("time 0 | buttons shown", game.Do ("run 210"));
	}
}
