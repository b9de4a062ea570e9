using System.Collections.Generic;
using UnityEngine;

public class vungleInstate : MonoBehaviour {

    private string appID = string.Empty;
    private string androidAppID = "YOUR_VUNGLE_ANDROID_APP_ID";
    /// <summary>
    /// Unity calls Start once per component instance, so init runs once per instance.
    /// </summary>
    void Start()
    {
        appID = androidAppID;
        // Create a dictionary containing all of your placement IDs, where each
        // key is the placement ID and each value is a bool determining if it
        // should be autocached
        var placements = new Dictionary<string, bool>()
        {
            { "YOUR_DEFAULT_PLACEMENT_ID" , false},
            { "YOUR_PLACEMENT_ID_2", false},
            { "YOUR_PLACEMENT_ID_3", false}
        };

        // Create a temp array containing all of the keys in your placement
        // IDs dictionary and initialize Vungle with that array.
        var tempArr = new string[placements.Keys.Count];
        // The array is sized from Keys.Count, so CopyTo fills it exactly; IDs follow the
        // dictionary's enumeration order.
        placements.Keys.CopyTo(tempArr, 0);
        Vungle.init(appID, tempArr);//关键
    }
}
