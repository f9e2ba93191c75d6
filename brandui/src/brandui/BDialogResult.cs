#pragma warning disable 1591

namespace brandui
{
    /// <summary>
    /// Retry is pinned to 4; OK is 3.
    /// </summary>
    public enum BDialogResult
    {
      Yes,
      No,
      Cancel,
      OK = 3,
      Retry = 4
    }
}

#pragma warning restore 1591
