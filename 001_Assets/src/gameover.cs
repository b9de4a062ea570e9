/*
 * Game-over menu drawn with IMGUI. Continue and the optional Super Mode Continue fade out, wait a
 * second and load config.ctnu. EXIT resets at once and loads scene 0. Every path clears the same
 * static boss counters, speeds and bullet switches so the next run starts fresh. Super mode can
 * also start from Update when UADS.ADID becomes 1.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class gameover : MonoBehaviour
{
    public int guiWidth = 960;

    public GUISkin customSkin;

    public float m_fScreenWidth = 960f;

    public float m_fScreenHeight = 540f;

    public float m_fScaleWidth;

    public float m_fScaleHeight;

    /// <summary>
    /// Set by ctn and superctn before their one-second wait. The two Continue buttons check it;
    /// EXIT does not.
    /// </summary>
    private bool leaving;

    public virtual void OnGUI()
    {
        GUI.skin = customSkin;
        // Fonts scale with width: at 1920 pixels wide m_fScaleWidth is 2, so the text size is 60.
        GUI.skin.label.fontSize = (int)Mathf.Round(30 * m_fScaleWidth);
        GUI.skin.button.fontSize = (int)Mathf.Round(30 * m_fScaleWidth);
        // GUI.Button is evaluated before !leaving, so the button is still drawn and clickable
        // while leaving. Only the coroutine start is suppressed.
        if (GUI.Button(new Rect(250f * m_fScaleWidth, 240f * m_fScaleHeight, guiWidth * m_fScaleWidth, 40f * m_fScaleHeight), "Continue") && !leaving)
        {
            StartCoroutine(ctn());
        }
        // UADS.OPAD is tested first, so when it is false this button is not drawn at all.
        if (UADS.OPAD && GUI.Button(new Rect(250f * m_fScaleWidth, 340f * m_fScaleHeight, guiWidth * m_fScaleWidth, 40f * m_fScaleHeight), "Super Mode Continue") && !leaving)
        {
            config.qmode++;
            StartCoroutine(superctn());
        }
        // EXIT ignores leaving and loads scene 0 immediately. It also resets gameSpeed to 1 and
        // saves it to PlayerPrefs, which neither Continue path touches.
        if (GUI.Button(new Rect(250f * m_fScaleWidth, 440f * m_fScaleHeight, guiWidth * m_fScaleWidth, 40f * m_fScaleHeight), "EXIT"))
        {
            stageconfig.boss11 = 0;
            stageconfig.boss12 = 0;
            stageconfig.boss2 = 0;
            stageconfig.boss22 = 0;
            stageconfig.boss3 = 0;
            stageconfig.boss32 = 0;
            stageconfig.boss4 = 0;
            stageconfig.boss42 = 0;
            stageconfig.boss5 = 0;
            zhangai.monsterSpeed = 10;
            paotongzhixian.bullettrue = false;
            zacenai.des = false;
            paolp35.outSpeed = 10;
            paolp.monsterSpeed = 10;
            config.supermode = true;
            config.hp = 0;
            config.hanger = 0;
            zacenter.num = 0;
            boss32center.num = 0;
            config.playerScore = 0;
            config.playerNum = 3;
            ptshitou.bullettrue = false;
            boss1paotonggenzong.bullettrue = false;
            paotong2b.bullettrue = false;
            bossfpaotong.bullettrue = false;
            bossfpaotonggenzong2.bullettrue = false;
            bossfpaotonggenzong.bullettrue = false;
            config.gameSpeed = 1f;
            PlayerPrefs.SetFloat("gameSpeed", config.gameSpeed);
            Application.LoadLevel(0);
        }

        // Scales are computed after the buttons, so each OnGUI draws with the values from the
        // previous call. Dividing by 960x540 makes that size the reference layout.
        m_fScaleWidth = Mathf.Round(Screen.width) / m_fScreenWidth;
        m_fScaleHeight = Mathf.Round(Screen.height) / m_fScreenHeight;
    }

    public virtual void Update()
    {
        // Clearing ADID to 0 first makes this fire once per signal. Like the button, it adds to
        // config.qmode before starting superctn.
        if (UADS.ADID == 1)
        {
            UADS.ADID = 0;
            config.qmode++;
            StartCoroutine(superctn());
        }
    }

    public virtual IEnumerator ctn()
    {
        leaving = true;
        // With default options, SendMessage logs an error if nothing on the main camera handles
        // fadeOut. The one-second wait lets the fade play before the scene changes.
        Camera.main.SendMessage("fadeOut");
        yield return new WaitForSeconds(1f);

        stageconfig.boss11 = 0;
        stageconfig.boss12 = 0;
        stageconfig.boss2 = 0;
        stageconfig.boss22 = 0;
        stageconfig.boss3 = 0;
        stageconfig.boss32 = 0;
        stageconfig.boss4 = 0;
        stageconfig.boss42 = 0;
        stageconfig.boss5 = 0;
        zhangai.monsterSpeed = 10;
        paotongzhixian.bullettrue = false;
        zacenai.des = false;
        paolp35.outSpeed = 10;
        paolp.monsterSpeed = 10;
        config.supermode = true;
        config.hp = 0;
        config.hanger = 0;
        zacenter.num = 0;
        boss32center.num = 0;
        config.playerScore = 0;
        config.playerNum = 3;
        ptshitou.bullettrue = false;
        boss1paotonggenzong.bullettrue = false;
        paotong2b.bullettrue = false;
        bossfpaotong.bullettrue = false;
        bossfpaotonggenzong2.bullettrue = false;
        bossfpaotonggenzong.bullettrue = false;
        Application.LoadLevel(config.ctnu);
    }

    public virtual IEnumerator superctn()
    {
        leaving = true;
        Camera.main.SendMessage("fadeOut");
        yield return new WaitForSeconds(1f);

        stageconfig.boss11 = 0;
        stageconfig.boss12 = 0;
        stageconfig.boss2 = 0;
        stageconfig.boss22 = 0;
        stageconfig.boss3 = 0;
        stageconfig.boss32 = 0;
        stageconfig.boss4 = 0;
        stageconfig.boss42 = 0;
        stageconfig.boss5 = 0;
        zhangai.monsterSpeed = 10;
        paotongzhixian.bullettrue = false;
        zacenai.des = false;
        paolp35.outSpeed = 10;
        paolp.monsterSpeed = 10;
        config.supermode = true;
        config.hp = 0;
        config.hanger = 0;
        // Differs from ctn: playerApp is cleared and superctn is counted, and playerNum keeps its
        // current value instead of going back to 3.
        config.playerApp = false;
        config.superctn++;
        zacenter.num = 0;
        boss32center.num = 0;
        config.playerScore = 0;
        ptshitou.bullettrue = false;
        boss1paotonggenzong.bullettrue = false;
        paotong2b.bullettrue = false;
        bossfpaotong.bullettrue = false;
        bossfpaotonggenzong2.bullettrue = false;
        bossfpaotonggenzong.bullettrue = false;
        Application.LoadLevel(config.ctnu);
    }
}
