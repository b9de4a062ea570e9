// Stand-in for the Vungle ads SDK, not the SDK: init keeps what it was given, for a test to read.
public static class Vungle
{
    public static string appID;
    public static string[] placementIDs;

    public static void init(string appId, string[] placements)
    {
        appID = appId;
        placementIDs = placements;
    }
}
