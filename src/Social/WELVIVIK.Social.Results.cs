/*
 * Social result types. None adds fields, so any data they carry is read from the base result's
 * resultJson.
 */
namespace WELVIVIK.Social
{
    public class OBSARIAToyFriendsResult : OBSARIAResult
    {
    }

    public class OBSARIAToyMapResult : OBSARIAResult
    {
    }

    public class OBSARIAToyAchievementsResult : OBSARIAResult
    {
    }

    public class OBSARIAToyLeaderboardScoreResult : OBSARIAResult
    {
    }

    public class OBSARIAToyGooglePlayerStatsResult : OBSARIAResult
    {
    }
}
