#pragma warning disable 1591

namespace brandui
{
    /// <summary>
    /// Retry is pinned to 4, so the value 3 is unused.
    /// </summary>
    public enum BDialogResult
    {
      Yes,
      No,
      Cancel,
      Retry = 4
    }
}

#pragma warning restore 1591
