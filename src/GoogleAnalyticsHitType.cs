/// <summary>
/// Google Analytics hit types, each with a fixed integer code from 0 to 8.
/// </summary>
public enum GoogleAnalyticsHitType
{
    PAGEVIEW = 0,
    APPVIEW = 1,
    EVENT = 2,
    TRANSACTION = 3,
    ITEM = 4,
    SOCIAL = 5,
    EXCEPTION = 6,
    TIMING = 7,
    SCREENVIEW = 8
}
