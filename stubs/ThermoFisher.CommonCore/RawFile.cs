// Stand-in for the vendor's raw-file reader (see Types.cs): reads a raw file of this project's
// JSON format whole when it is opened.
using System;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;
using ThermoFisher.CommonCore.Data;
using ThermoFisher.CommonCore.Data.Business;
using ThermoFisher.CommonCore.Data.Interfaces;

namespace ThermoFisher.CommonCore.RawFileReader {
    public static class RawFileReaderAdapter {
        private static readonly JsonSerializerOptions JsonOptions = new() { Converters = { new JsonStringEnumConverter() } };

        /// <summary>
        /// Never throws: a missing or unreadable file gives a reader that is not open and is in
        /// error.
        /// </summary>
        public static IRawDataPlus FileFactory(string fileName) {
            try {
                return new RawFile(fileName, JsonSerializer.Deserialize<RawFileContent>(File.ReadAllText(fileName), JsonOptions));
            } catch (Exception) {
                return new RawFile(fileName, null);
            }
        }
    }

    /// <summary>
    /// Devices and scans are numbered from 1. Until a device is selected, the run header is empty
    /// and every per-device call throws NoSelectedDeviceException.
    /// </summary>
    internal class RawFile : IRawDataPlus {
        private DeviceData _device;

        public RawFile(string fileName, RawFileContent content) {
            FileName = System.IO.Path.GetFileName(fileName);
            Path = fileName;
            FileHeader = content;
            IsError = content == null;
        }

        public string FileName { get; }
        public string Path { get; }
        public RawFileContent FileHeader { get; }
        public bool IsOpen => FileHeader != null;
        public bool IsError { get; private set; }
        public bool HasMsData => GetInstrumentCountOfType(Device.MS) > 0;
        public DeviceData SelectedInstrument => _device;
        public IRunHeader RunHeader => RunHeaderEx;

        /// <summary>Computed from the selected device's scans.</summary>
        public IRunHeader RunHeaderEx {
            get {
                if (_device == null) {
                    return new RunHeader();
                }
                var scans = _device.Scans;
                return new RunHeader {
                    Comment1 = _device.Comment1,
                    Comment2 = _device.Comment2,
                    StartTime = scans.FirstOrDefault()?.RetentionTime ?? 0,
                    EndTime = scans.LastOrDefault()?.RetentionTime ?? 0,
                    FirstSpectrum = 1,
                    LastSpectrum = scans.Count,
                    SpectraCount = scans.Count,
                    FilterMassPrecision = _device.FilterMassPrecision,
                    MaxIntensity = scans.SelectMany(s => s.Intensities).DefaultIfEmpty().Max()
                };
            }
        }

        private DeviceData Selected => _device ?? throw new NoSelectedDeviceException();

        private ScanData ScanOf(int scan) => Selected.Scans[scan - 1];

        public int GetInstrumentCountOfType(Device type) => type == Device.MS && IsOpen ? FileHeader.Devices.Count : 0;

        /// <summary>A number outside 1..count selects nothing and sets IsError.</summary>
        public void SelectInstrument(Device type, int number) {
            IsError = number < 1 || number > GetInstrumentCountOfType(type);
            _device = IsError ? null : FileHeader.Devices[number - 1];
        }

        public InstrumentData GetInstrumentData() => Selected.Instrument;

        public HeaderItem[] GetTrailerExtraHeaderInformation() => Selected.TrailerLabels.Select(l => new HeaderItem { Label = l }).ToArray();

        /// <summary>One value per label: numbers as double, text as string, else null.</summary>
        public object[] GetTrailerExtraValues(int scan) {
            JsonElement[] trailer = ScanOf(scan).Trailer;
            return Selected.TrailerLabels.Select((_, i) => i >= trailer.Length ? null : trailer[i].ValueKind switch {
                JsonValueKind.Number => trailer[i].GetDouble(),
                JsonValueKind.String => trailer[i].GetString(),
                _ => (object)null
            }).ToArray();
        }

        public LogEntry GetTrailerExtraInformation(int scan) => new LogEntry {
            Labels = Selected.TrailerLabels,
            Values = GetTrailerExtraValues(scan).Select(v => v?.ToString() ?? "").ToArray()
        };

        public IScanEvent GetScanEventForScanNumber(int scan) => ScanOf(scan);

        public IScanFilter GetFilterForScanNumber(int scan) => ScanOf(scan);

        public double RetentionTimeFromScanNumber(int scan) => ScanOf(scan).RetentionTime;

        public bool IsCentroidScanFromScanNumber(int scan) => ScanOf(scan).Centroid;

        public ISimpleScanAccess GetSimplifiedScan(int scan) => ScanOf(scan);

        /// <summary>A centroid scan's own data, else its stored centroid stream (empty when none).</summary>
        public ISimpleScanAccess GetSimplifiedCentroids(int scan) {
            ScanData s = ScanOf(scan);
            return s.Centroid ? s : new SimpleScan(s.CentroidMasses ?? Array.Empty<double>(), s.CentroidIntensities ?? Array.Empty<double>());
        }

        /// <summary>The file was read whole when it was opened, so nothing is held open.</summary>
        public void Dispose() {
        }
    }
}
