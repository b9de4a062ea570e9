/*
 * Draws a centered game-over menu of immediate-mode GUI buttons whose font size scales with screen
 * width against a 960x540 reference. The rewarded-video button shows a Unity Ads video only when
 * one is ready, and the result callback sets UADS.ADID to 1 only for a fully watched video;
 * skipped or failed views change nothing.
 */
using UnityEngine.Advertisements;
using UnityEngine;

public class ADgameover : MonoBehaviour
{
    private GUISkin customSkin;

    private float m_fScaleWidth;
    private float m_fScaleHeight;
    private int guiWidth = 200;
    private float m_fScreenWidth = 960f;
    private float m_fScreenHeight = 540f;

    void Start()
    {
    }

    void OnGUI()
    {
        GUI.skin = customSkin;
        // Uses the scale from the previous OnGUI call; at 1920 pixels wide the scale is 2, giving
        // 60-point text.
        GUI.skin.label.fontSize = (int)Mathf.Round(30 * m_fScaleWidth);
        GUI.skin.button.fontSize = (int)Mathf.Round(30 * m_fScaleWidth);

        // Buttons are guiWidth wide, centered horizontally, and placed 30 pixels above and below
        // the vertical middle.
        if (GUI.Button(new Rect(Screen.width / 2 - guiWidth / 2, (Screen.height / 2) - 30, guiWidth, 40), "Continue"))
        {

        }

        if (GUI.Button(new Rect(Screen.width / 2 - guiWidth / 2, (Screen.height / 2) + 30, guiWidth, 40), "Super Mode Continue(AD)"))
        {
            if (Advertisement.IsReady("rewardedVideo"))
            {
                var options = new ShowOptions { resultCallback = HandleShowResult };
                Advertisement.Show("rewardedVideo", options);
            }
        }

        m_fScaleWidth = Mathf.Round(Screen.width) / m_fScreenWidth;
        m_fScaleHeight = Mathf.Round(Screen.height) / m_fScreenHeight;
    }
    
    private void HandleShowResult(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                UADS.ADID = 1;
                break;
            case ShowResult.Skipped:
                break;
            case ShowResult.Failed:
                break;
        }
    }
    // Update is called once per frame
    void Update()
    {

    }
}
