using pbr = global::Google.Protobuf.Reflection;

namespace Com.Alretro.Batmass.Io.Ms.Api {
  public enum SourceType {
    [pbr::OriginalName("MassSpec")] MassSpec = 0,
  }

  /// <summary>
  /// The numbers are the values sent over the wire, so renumbering breaks peers built from the same
  /// schema.
  /// </summary>
  public enum FrameQueryOpts {
    /// <summary>
    /// Zero makes this the mode a request gets when it leaves the option unset.
    /// </summary>
    [pbr::OriginalName("PREFER_CENTROID")] PreferCentroid = 0,
    [pbr::OriginalName("REQUIRE_CENTROID")] RequireCentroid = 1,
    /// <summary>
    ///  Used to bypass the existence of centroids. The backend will recentroid the profile,
    ///  either when a previous recentroiding is not found, or when the parameters change.
    ///  Use of this option is completely optional.
    /// </summary>
    [pbr::OriginalName("FORCE_RECENTROID")] ForceRecentroid = 2,
  }

  public enum DataType {
    /// <summary>
    /// Zero makes Double the type assumed when none is given.
    /// </summary>
    [pbr::OriginalName("DOUBLE")] Double = 0,
    [pbr::OriginalName("FLOAT")] Float = 1,
    [pbr::OriginalName("INT")] Int = 2,
  }

  /// <summary>
  ///  Some attributes may not be known during scanning. Hence, UNKNOWN exists in theory to
  ///  indicate that these attributes weren't yet set. In basically all practical settings
  ///  this value is the same as FALSE.
  ///  Note: using and interpreting UNKNOWN is somewhat complicated and requires some trillian
  ///  logic, which is not necessarily deterministic. Hence, it shouldn't be used on the Python
  ///  side. Initializing with proper fallbacks is best.
  /// </summary>
  public enum TriState {
    /// <summary>
    /// Being zero, Unknown is what an unset field reads as, so True and False only appear when a
    /// sender sets them explicitly.
    /// </summary>
    [pbr::OriginalName("UNKNOWN")] Unknown = 0,
    [pbr::OriginalName("TRUE")] True = 1,
    [pbr::OriginalName("FALSE")] False = 2,
  }

  /// <summary>
  ///  see https://msdn.microsoft.com/en-us/library/system.bitconverter(v=vs.110).aspx
  ///  byte representation is a property of the architecture used.
  /// </summary>
  public enum ByteOrder {
    /// <summary>
    /// An unset byte order reads as little-endian.
    /// </summary>
    [pbr::OriginalName("LE")] Le = 0,
    [pbr::OriginalName("BE")] Be = 1,
  }
}
