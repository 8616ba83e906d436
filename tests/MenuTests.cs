using UnityEngine;
using Xunit;

public class MenuTests : GameTest {

	mainmenu menu;

	public MenuTests () {
		// Time and audio start frozen so the first test can see Start put timeScale back to 1 and
		// unpause the audio.
		Time.timeScale = 0;
		AudioListener.pause = true;
		menu = Engine.MainMenu ();
		Engine.Frames (1);
	}

	[Fact]
	public void StartShowsBothBannersHidesHighlightsAndPanelsAndRestoresTimeAndAudio () {
		// Banners sorts the names, so the set's own order does not matter.
		Assert.Equal ("GameManager_Large GameManager_Small", Banners ());
		// Engine created every field's object switched on, so an empty string means Start switched
		// off all nine.
		Assert.Equal ("", On ("PlayHighlighted", "SettingHighlighted", "Rate_USHighlighted", "More_GamesHighlighted", "Setting_Panel", "ControlPanel", "SteeringHighlight", "ButtonHighlight", "TildHighlight"));
		Assert.Equal (1, Time.timeScale);
		Assert.False (AudioListener.pause);
	}

	[Fact]
	public void SoundbtnPausesAudioAndSwapsTheIconsUntilPressedAgain () {
		Assert.Equal ("soundoff", On ("soundon", "soundoff"));
		menu.Soundbtn ();
		Engine.Frames (1);
		Assert.True (AudioListener.pause);
		Assert.Equal ("soundon", On ("soundon", "soundoff"));
		menu.Soundbtn ();
		Engine.Frames (1);
		Assert.False (AudioListener.pause);
		Assert.Equal ("soundoff", On ("soundon", "soundoff"));
	}

	[Fact]
	public void PlayAndSlectCarLoadTheCarSelection () {
		menu.playbtn ();
		Assert.Equal (8, Application.requestedLevel);
		Assert.Equal ("PlayHighlighted", On ("Play", "PlayHighlighted"));
		// Cleared so that the next check proves SlectCar itself asked for scene 8.
		Application.requestedLevel = -1;
		menu.SlectCar ();
		Assert.Equal (8, Application.requestedLevel);
	}

	[Fact]
	public void EachControlChoiceSetsOnlyItsManagerFlagAndHighlight () {
		menu.Steering ();
		Assert.Equal ((true, false, false), (Manager.IsSteering, Manager.IsButtons, Manager.IsTild));
		Assert.Equal ("SteeringHighlight", On ("SteeringHighlight", "ButtonHighlight", "TildHighlight"));
		menu.Buttons ();
		Assert.Equal ((false, true, false), (Manager.IsSteering, Manager.IsButtons, Manager.IsTild));
		Assert.Equal ("ButtonHighlight", On ("SteeringHighlight", "ButtonHighlight", "TildHighlight"));
		menu.Tild ();
		Assert.Equal ((false, false, true), (Manager.IsSteering, Manager.IsButtons, Manager.IsTild));
		Assert.Equal ("TildHighlight", On ("SteeringHighlight", "ButtonHighlight", "TildHighlight"));
	}

	[Fact]
	public void SettingsOpensTheControlPanelAndBackbtnClosesItAndShowsBothBanners () {
		menu.Settings ();
		Assert.Equal ("ControlPanel SettingHighlighted", On ("ControlPanel", "Setting", "SettingHighlighted"));
		// Start already showed both banners, so clearing them makes the next check depend on
		// backbtn alone.
		admob.Admob.Instance ().nativeBanners.Clear ();
		menu.backbtn ();
		Assert.Equal ("Setting", On ("ControlPanel", "Setting", "SettingHighlighted"));
		Assert.Equal ("GameManager_Large GameManager_Small", Banners ());
	}

	[Fact]
	public void RateUsMoreGamesAndPrivacyPolicyOpenTheirUrls () {
		menu.Rate_Us ();
		menu.MoreGames ();
		menu.Privacy_Policy ();
		Assert.Contains ("OpenURL https://play.google.com/store/apps/details?id=com.example.streetracer", output.ToString ());
		Assert.Contains ("OpenURL https://play.google.com/store/apps/developer?id=Example+Studio", output.ToString ());
		Assert.Contains ("OpenURL https://sites.google.com/view/example-studio", output.ToString ());
	}
}
