/// <summary>
/// Ad placements; the test expects RewardedVideo to appear lowercased in event names.
/// </summary>
public enum PlacementName
{
    Video,
    RewardedVideo
}
