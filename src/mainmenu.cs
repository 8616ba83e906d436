/*
 * Runs the main menu. Start shows two native AdMob banners, hides the highlights, panels and
 * selection flags, and unpauses audio and time. Update mirrors SoundToggle onto
 * AudioListener.pause and the sound icons each frame, so handlers only flip the flag. The public
 * handlers swap normal and highlighted objects, open or close the control panel, store the chosen
 * control scheme in Manager's static flags, load scene 8, or open external pages.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using admob;

public class mainmenu : MonoBehaviour
{
    public bool SoundToggle;
    public GameObject soundon;
    public GameObject soundoff;
    public GameObject ControlPanel;
    public GameObject Setting_Panel;

    public GameObject SteeringHighlight;
    public GameObject ButtonHighlight;
    public GameObject TildHighlight;

    public GameObject Play;
    public GameObject Setting;
    public GameObject Rate_US;
    public GameObject More_Games;

    public GameObject PlayHighlighted;
    public GameObject SettingHighlighted;
    public GameObject Rate_USHighlighted;
    public GameObject More_GamesHighlighted;

    public float timer;
    public bool steeringselected, buttonselected, tildselected;
    public bool pressed;

    void Start()
    {
       // A large 280x260 banner goes at the bottom left and a small 280x80 one at the top left,
       // each tagged with its own name string.
       Admob.Instance().showNativeBannerRelative(new AdSize(280, 260), AdPosition.BOTTOM_LEFT, 0, "YOUR_ADMOB_AD_UNIT_ID", "GameManager_Large");
       Admob.Instance().showNativeBannerRelative(new AdSize(280, 80), AdPosition.TOP_LEFT, 0, "YOUR_ADMOB_AD_UNIT_ID", "GameManager_Small");
            
        AudioListener.pause = false;
        PlayHighlighted.SetActive(false);
        SettingHighlighted.SetActive(false);
        More_GamesHighlighted.SetActive(false);
        Rate_USHighlighted.SetActive(false);
        Setting_Panel.SetActive(false);

        SteeringHighlight.SetActive(false);
        ButtonHighlight.SetActive(false);
        TildHighlight.SetActive(false);

        steeringselected = false;
        buttonselected = false;
        tildselected = false;

        // Resets timeScale to 1 so time-based updates run at normal speed in the menu.
        Time.timeScale = 1;
        SoundToggle = false;
        timer = 2;
        ControlPanel.SetActive(false);

        pressed = false;
    }

    void Update()
    {
        // When true, all audio is paused and soundon is shown. When false, audio resumes and
        // soundoff is shown. The two conditions exclude each other, so exactly one branch runs.
        if (SoundToggle == true)
        {
            AudioListener.pause = true;
            soundoff.SetActive (false);
            soundon.SetActive (true);
        }
        if (SoundToggle == false)
        {
            AudioListener.pause = false;
            soundoff.SetActive (true);
            soundon.SetActive (false);
        }
    }

    public void Soundbtn()
    {
        // Only flips the flag; Update applies the audio and icon change on the next frame.
        SoundToggle =!SoundToggle;
    }

    public void playbtn()
    {
        // Shows the highlighted play button, then loads the scene at build index 8.
        Play.SetActive(false);
        PlayHighlighted.SetActive(true);
        Application.LoadLevel(8);
    }

     
        /// <summary>
        /// Loads the same build index 8 scene as playbtn, leaving the buttons untouched.
        /// </summary>
        public void SlectCar() {
        Application.LoadLevel(8);
        }
       
        // control
        public void Steering()
    {
        // The flag flips on each call, while the highlight is always turned on. Together, the
        // three control handlers leave exactly one highlight and one Manager flag set.
        steeringselected = !steeringselected;
        SteeringHighlight.SetActive(true);
        ButtonHighlight.SetActive(false);
        TildHighlight.SetActive(false);
        //For setting Values
        Manager.IsButtons = false;
        // These fields are static, so the chosen scheme stays set after this scene unloads.
        Manager.IsSteering = true;
        Manager.IsTild = false;
    }

    public void Buttons()
    {
        buttonselected = !buttonselected;
        SteeringHighlight.SetActive(false);
        ButtonHighlight.SetActive(true);
        TildHighlight.SetActive(false);
        //For setting Values
        Manager.IsButtons = true;
        Manager.IsSteering = false;
        Manager.IsTild = false;
    }
    public void Tild()
    {
        tildselected = !tildselected;
        SteeringHighlight.SetActive(false);
        ButtonHighlight.SetActive(false);
        TildHighlight.SetActive(true);
        Manager.IsButtons = false;
        Manager.IsSteering = false;
        Manager.IsTild = true;
    }
    public void backbtn()
    {
        SettingHighlighted.SetActive(false);
        ControlPanel.SetActive(false);
        Setting.SetActive(true);
       // Shows both native banners again, with the same sizes, positions and names as Start.
       Admob.Instance().showNativeBannerRelative(new AdSize(280, 260), AdPosition.BOTTOM_LEFT, 0, "YOUR_ADMOB_AD_UNIT_ID", "GameManager_Large");

       Admob.Instance().showNativeBannerRelative(new AdSize(280, 80), AdPosition.TOP_LEFT, 0, "YOUR_ADMOB_AD_UNIT_ID", "GameManager_Small");
    }
    public void Settings()
    {
        // backbtn undoes these three changes.
        SettingHighlighted.SetActive(true);
        Setting.SetActive(false);
        ControlPanel.SetActive(true);
    }
    public void Rate_Us()
    {
        // Opens the game's store listing externally.
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.streetracer");
    }
    public void MoreGames()
    {
        // Opens the developer's store page.
        Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Studio");
    }

    public void Privacy_Policy()
    {
        // Opens the privacy policy page.
        Application.OpenURL ("https://sites.google.com/view/example-studio");
    }

}
