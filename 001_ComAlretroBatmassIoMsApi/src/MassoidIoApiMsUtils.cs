using System;

namespace Com.Alretro.Batmass.Io.Ms.Api {

    /// <summary>
    /// Helpers shared by the servers of this API.
    /// </summary>
    public static class MassoidIoApiMsUtils {

        /// <summary>
        /// An error with the message when isError is true, else null, so that checks chain with ??=.
        /// </summary>
        public static ErrorStatus ErrorFromMessage(bool isError, string message) {
            return isError ? new ErrorStatus { IsError = true, Message = message } : null;
        }

        /// <summary>
        /// The one form under which option keys are compared: the C# name of an enum value
        /// ("PreferCentroid") and its schema name ("PREFER_CENTROID") both give "prefercentroid".
        /// </summary>
        public static string SanitizeEnumVal(string val) {
            return val.Replace("_", "").ToLowerInvariant();
        }

        /// <summary>
        /// The values' bytes in the machine's byte order, with that order and the data type.
        /// </summary>
        public static (byte[] Bytes, DataType DataType, ByteOrder ByteOrder) ToDoubleBytes(double[] values) {
            byte[] bytes = new byte[values.Length * sizeof(double)];
            Buffer.BlockCopy(values, 0, bytes, 0, bytes.Length);
            return (bytes, DataType.Double, BitConverter.IsLittleEndian ? ByteOrder.Le : ByteOrder.Be);
        }
    }
}
