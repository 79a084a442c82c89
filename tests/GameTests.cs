/*
 * Exercises the level scripts through Player by feeding one typed line per frame. Each test checks
 * the status line that Frame returns and everything written to the console. Player, Input and
 * Application keep static state, so each test starts from the constructor's reset.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class GameTests {
	readonly StringWriter output = new StringWriter();

	/// <summary>
	/// Redirecting Console captures the status lines and the lines the stubs print for sounds and
	/// links. Resetting quit stops an earlier Escape test from turning every later frame into
	/// "Quit".
	/// </summary>
	public GameTests () {
		Console.SetOut(output);
		Application.quit = false;
		Player.Load(0);
	}

	[Theory, InlineData("startbtn", "startpress", 2), InlineData("instrucbtn", "instrucpress", 3), InlineData("aboutbtn", "aboutpress", 1)]
	public void MenuButtonShowsPressedThenClicksIntoItsLevel (string button, string pressed, int level) {
		Assert.Contains(button + "=" + pressed, Player.Frame(button + " Began"));
		Assert.StartsWith("level " + level, Player.Frame(button + " Ended"));
		Assert.Contains("PlayOneShot btnfxpres", output.ToString());
	}

	[Theory, InlineData("evvorolink"), InlineData("evvoroweblogo")]
	public void MenuLinkOpensTheStudioSite (string button) {
		Player.Frame(button + " Ended");
		Assert.StartsWith("OpenURL http://www.gamestudio.example\n", output.ToString());
	}

	[Fact]
	public void MenuEscapeQuits () {
		Assert.Equal("Quit", Player.Frame("Escape"));
	}

	[Fact]
	public void AboutHomeShowsPressedThenClicksBackToMenu () {
		Player.Load(1);
		Assert.Equal("level 1 AboutAction: homebtn=homepress", Player.Frame("homebtn Began"));
		Assert.StartsWith("level 0", Player.Frame("homebtn Ended"));
		Assert.Contains("PlayOneShot btnfxpres", output.ToString());
	}

	[Fact]
	public void InstructionsGoOnOnlyOnReleaseAndBackToMenu () {
		Player.Load(3);
		Assert.StartsWith("level 3", Player.Frame("cont Moved"));
		Assert.StartsWith("level 4", Player.Frame("cont Ended"));
		Assert.StartsWith("level 6", Player.Frame("contlogo Ended"));
		Assert.StartsWith("level 5", Player.Frame("cont Ended"));
		Assert.StartsWith("level 0", Player.Frame("salirlogo Ended"));
	}

	[Fact]
	public void PopupStartsHiddenShowsWhileTouchedAndHomeClicksBack () {
		Player.Load(2);
		// An empty line gives no touches, so this shows the state left by Start and one Update.
		Assert.EndsWith("popupbtn=popupbtn popUP=hidden", Player.Frame(""));
		Assert.EndsWith("popupbtn=popuppress popUP=popUP", Player.Frame("popupbtn Began"));
		Assert.EndsWith("popupbtn=popupNormal popUP=hidden", Player.Frame("popupbtn Ended"));
		Assert.Contains("homebtn=homepress", Player.Frame("homebtn Began"));
		Assert.StartsWith("level 0", Player.Frame("homebtn Ended"));
		// Split returns one more piece than there are matches, so 3 means the press sound was
		// logged exactly twice.
		Assert.Equal(3, output.ToString().Split("PlayOneShot btnfxpres").Length);
	}
}
