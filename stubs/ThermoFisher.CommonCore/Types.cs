// Stand-in for the vendor's raw-file reader, which no package registry serves: the types and
// members that 002_AlreTroBatmassIoThermo calls, over raw files in a plain JSON format of this
// project's own (see the README).
using System;
using System.Collections.Generic;
using System.Text.Json;
using ThermoFisher.CommonCore.Data.FilterEnums;
using ThermoFisher.CommonCore.Data.Interfaces;

namespace ThermoFisher.CommonCore.Data {
    /// <summary>
    /// This stub has only MS, while the library's Device also names other detector kinds, such as
    /// UV and analog devices.
    /// </summary>
    public enum Device { MS }

    public class NoSelectedDeviceException : Exception {
        public NoSelectedDeviceException() : base("No device selected") { }
    }

    public class NoSelectedMsDeviceException : NoSelectedDeviceException { }
}

namespace ThermoFisher.CommonCore.Data.FilterEnums {
    public enum PolarityType { Negative, Positive, Any }

    /// <summary>
    /// This stub has only the first three MS orders, while the library's MSOrderType also goes up
    /// to Ms10 and has values such as Any and neutral loss.
    /// </summary>
    public enum MSOrderType { Ms, Ms2, Ms3 }

    /// <summary>
    /// This stub has only CID and HCD, while the library's ActivationType also lists other kinds,
    /// such as ETD and ECD.
    /// </summary>
    public enum ActivationType { CollisionInducedDissociation, HigherEnergyCollisionalDissociation }

    /// <summary>
    /// This stub has only electrospray, while the library's IonizationModeType also lists other
    /// sources, such as electron impact and chemical ionization.
    /// </summary>
    public enum IonizationModeType { ElectroSpray }
}

namespace ThermoFisher.CommonCore.Data.Interfaces {
    using ThermoFisher.CommonCore.Data.Business;

    public interface IRawDataPlus : IDisposable {
        string FileName { get; }
        string Path { get; }
        RawFileContent FileHeader { get; }
        bool IsOpen { get; }
        bool IsError { get; }
        bool HasMsData { get; }
        DeviceData SelectedInstrument { get; }
        IRunHeader RunHeader { get; }
        IRunHeader RunHeaderEx { get; }
        int GetInstrumentCountOfType(Device type);
        void SelectInstrument(Device type, int number);
        InstrumentData GetInstrumentData();
        HeaderItem[] GetTrailerExtraHeaderInformation();
        object[] GetTrailerExtraValues(int scan);
        LogEntry GetTrailerExtraInformation(int scan);
        IScanEvent GetScanEventForScanNumber(int scan);
        IScanFilter GetFilterForScanNumber(int scan);
        double RetentionTimeFromScanNumber(int scan);
        bool IsCentroidScanFromScanNumber(int scan);
        ISimpleScanAccess GetSimplifiedScan(int scan);
        ISimpleScanAccess GetSimplifiedCentroids(int scan);
    }

    public interface IRunHeader {
        string Comment1 { get; }
        string Comment2 { get; }
        double StartTime { get; }
        double EndTime { get; }
        int FirstSpectrum { get; }
        int LastSpectrum { get; }
        int SpectraCount { get; }
        int FilterMassPrecision { get; }
        double MaxIntensity { get; }
    }

    public interface IScanEvent {
        PolarityType Polarity { get; }
        MSOrderType MSOrder { get; }
        int MassCount { get; }
        IReaction GetReaction(int index);
    }

    public interface IReaction {
        double PrecursorMass { get; }
        ActivationType ActivationType { get; }
        double CollisionEnergy { get; }
        double IsolationWidth { get; }
        double IsolationWidthOffset { get; }
        bool PrecursorRangeIsValid { get; }
        double FirstPrecursorMass { get; }
        double LastPrecursorMass { get; }
    }

    public interface IScanFilter {
        MSOrderType MSOrder { get; }
        IonizationModeType IonizationMode { get; }
        int CompensationVoltageCount { get; }
        double CompensationVoltageValue(int index);
    }

    public interface ISimpleScanAccess {
        double[] Masses { get; }
        double[] Intensities { get; }
    }
}

namespace ThermoFisher.CommonCore.Data.Business {
    /// <summary>The whole file: its creation date and its MS devices.</summary>
    public class RawFileContent {
        public DateTime CreationDate { get; set; }
        public List<DeviceData> Devices { get; set; } = new();
    }

    public class DeviceData {
        public Device DeviceType => Device.MS;
        public InstrumentData Instrument { get; set; } = new();
        public string Comment1 { get; set; } = "";
        public string Comment2 { get; set; } = "";
        public int FilterMassPrecision { get; set; }
        public string[] TrailerLabels { get; set; } = Array.Empty<string>();
        public List<ScanData> Scans { get; set; } = new();
    }

    public class InstrumentData {
        public string Model { get; set; } = "";
        public string SoftwareVersion { get; set; } = "";
        public string HardwareVersion { get; set; } = "";
        public string SerialNumber { get; set; } = "";
    }

    /// <summary>One scan of the file: it is its own scan event, filter and stored data.</summary>
    public class ScanData : IScanEvent, IScanFilter, ISimpleScanAccess {
        public double RetentionTime { get; set; }
        public MSOrderType MSOrder { get; set; }
        public PolarityType Polarity { get; set; }
        public IonizationModeType IonizationMode { get; set; }
        public bool Centroid { get; set; }
        public string Filter { get; set; } = "";
        public double[] CompensationVoltages { get; set; } = Array.Empty<double>();
        public List<ReactionData> Reactions { get; set; } = new();
        /// <summary>One value per trailer label: a number, a text or null.</summary>
        public JsonElement[] Trailer { get; set; } = Array.Empty<JsonElement>();
        public double[] Masses { get; set; } = Array.Empty<double>();
        public double[] Intensities { get; set; } = Array.Empty<double>();
        public double[] CentroidMasses { get; set; }
        public double[] CentroidIntensities { get; set; }

        public int MassCount => Reactions.Count;
        public IReaction GetReaction(int index) => Reactions[index];
        public int CompensationVoltageCount => CompensationVoltages.Length;
        public double CompensationVoltageValue(int index) => CompensationVoltages[index];
        public override string ToString() => Filter;
    }

    public class ReactionData : IReaction {
        public double PrecursorMass { get; set; }
        public ActivationType ActivationType { get; set; }
        public double CollisionEnergy { get; set; }
        public double IsolationWidth { get; set; }
        public double IsolationWidthOffset { get; set; }
        /// <summary>First and last precursor mass, where the file gives them.</summary>
        public double[] PrecursorRange { get; set; }

        public bool PrecursorRangeIsValid => PrecursorRange != null;
        public double FirstPrecursorMass => PrecursorRange[0];
        public double LastPrecursorMass => PrecursorRange[1];
    }

    public class RunHeader : IRunHeader {
        public string Comment1 { get; set; } = "";
        public string Comment2 { get; set; } = "";
        public double StartTime { get; set; }
        public double EndTime { get; set; }
        public int FirstSpectrum { get; set; }
        public int LastSpectrum { get; set; }
        public int SpectraCount { get; set; }
        public int FilterMassPrecision { get; set; }
        public double MaxIntensity { get; set; }
    }

    public class HeaderItem {
        public string Label { get; set; }

        /// <summary>The file stores values as they are meant to be read.</summary>
        public string FormatValue(string value) => value;
    }

    public class LogEntry {
        public string[] Labels { get; set; }
        public string[] Values { get; set; }
        public int Length => Labels.Length;
    }

    public class SimpleScan : ISimpleScanAccess {
        public SimpleScan(double[] masses, double[] intensities) {
            Masses = masses;
            Intensities = intensities;
        }

        public double[] Masses { get; }
        public double[] Intensities { get; }
    }

    /// <summary>A scan's stored data and, for a profile scan, its centroid stream.</summary>
    public class Scan {
        private ISimpleScanAccess _data;
        private ISimpleScanAccess _centroids;

        public bool PreferCentroids { get; set; }
        public bool HasCentroidStream => _centroids != null && _centroids.Masses.Length > 0;
        public double[] PreferredMasses => (PreferCentroids && HasCentroidStream ? _centroids : _data).Masses;
        public double[] PreferredIntensities => (PreferCentroids && HasCentroidStream ? _centroids : _data).Intensities;

        public static Scan FromFile(IRawDataPlus raw, int scanNumber) {
            return new Scan {
                _data = raw.GetSimplifiedScan(scanNumber),
                _centroids = raw.IsCentroidScanFromScanNumber(scanNumber) ? null : raw.GetSimplifiedCentroids(scanNumber)
            };
        }

        /// <summary>
        /// Centroids of the stored profile: each local maximum is one peak, at the
        /// intensity-weighted m/z of the points that fall away from it on both sides, with the
        /// apex intensity.
        /// </summary>
        public static Scan ToCentroid(Scan profile) {
            double[] mz = profile._data.Masses, ab = profile._data.Intensities;
            List<double> masses = new(), intensities = new();
            for (int i = 0; i < ab.Length; i++) {
                if (ab[i] <= 0 || (i > 0 && ab[i - 1] > ab[i]) || (i + 1 < ab.Length && ab[i + 1] >= ab[i])) {
                    continue;
                }
                int lo = i, hi = i;
                while (lo > 0 && ab[lo - 1] > 0 && ab[lo - 1] <= ab[lo]) lo--;
                while (hi + 1 < ab.Length && ab[hi + 1] > 0 && ab[hi + 1] < ab[hi]) hi++;
                double sum = 0, weighted = 0;
                for (int j = lo; j <= hi; j++) {
                    sum += ab[j];
                    weighted += mz[j] * ab[j];
                }
                masses.Add(weighted / sum);
                intensities.Add(ab[i]);
            }
            return new Scan { _data = new SimpleScan(masses.ToArray(), intensities.ToArray()) };
        }
    }
}
