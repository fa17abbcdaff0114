/*
 * Serves one Thermo raw file over gRPC. The factory checks, opens, closes and picks an MS device
 * in a single shared IRawDataPlus reader, and the nested services read run properties, instrument
 * data and indexed scans from that same reader. Every handler that touches the reader takes the
 * lock object passed to the factory's constructor. IsReady and ListServices also need an MS device
 * selected through SelectDataSource after Open. Frames are parsed on a background thread that
 * fills a blocking queue in batches, while the gRPC call drains the queue into the response
 * stream; static helpers at the end print MS2 isolation details to the console.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Grpc.Core;
using NLog;
using ThermoFisher.CommonCore.Data;
using ThermoFisher.CommonCore.Data.Business;
using ThermoFisher.CommonCore.Data.FilterEnums;
using ThermoFisher.CommonCore.Data.Interfaces;
using ThermoFisher.CommonCore.RawFileReader;
using Com.Alretro.Batmass.Io.Ms.Api;
using Google.Protobuf;

namespace AlreTro.BatmassIo.Thermo {

    /// <summary>
    /// Owns the one reader that every service in this file shares. The nested service classes hold
    /// a reference to this factory and read its private _raw and _lock directly, which C# allows
    /// because nested types can see the private members of their enclosing type.
    /// </summary>
    public class ISourceFactoryGrpcImplThermo : ISourceFactory.ISourceFactoryBase {
        private static Logger logger = LogManager.GetCurrentClassLogger();

        public const string ThermoName = "Thermo";
        /// <summary>
        /// Supplied by the caller and used by all handlers here, both directly and through the
        /// nested services as _factory._lock, so access to _raw from concurrent gRPC calls is
        /// serialized on this one object.
        /// </summary>
        private readonly object _lock;
        /// <summary>
        /// Null while no file is open. Open sets it, and Close or a failed Open clears it; its
        /// non-null state is what blocks a second Open.
        /// </summary>
        private IRawDataPlus _raw;

        public ISourceFactoryGrpcImplThermo(object @lock) {
            this._lock = @lock;
        }

        /// <summary>
        /// Reports whether the location can be handled, without opening it. Support is decided only
        /// by the file existing and its name ending in ".raw" in any letter case, so "A.RAW"
        /// passes. Any exception, for example from a null Location, turns into false rather than a
        /// faulted call.
        /// </summary>
        public override Task<CheckResponse> Check(OpenRequest request, ServerCallContext context) {
            bool ok;
            try {
                ok = System.IO.File.Exists(request.Location) && request.Location.ToLower().EndsWith(".raw");
            } catch (Exception) {
                ok = false;
            }
            return Task.FromResult(new CheckResponse {
                IsSupported = ok,
                Request = request
            });
        }

        /// <summary>
        /// Opens the requested file into the shared reader and answers with a short description
        /// plus one source entry per MS device. It does not select a device, so SelectDataSource
        /// must follow before scan reads can run.
        /// </summary>
        public override Task<OpenResponse> Open(OpenRequest request, ServerCallContext context) {
            lock (_lock) {
                // Only one file may be open at a time; a second Open is refused with the current
                // file name until Close clears _raw.
                if (this._raw != null) {
                    return Task.FromResult(
                        new OpenResponse {
                            Error = new ErrorStatus {
                                IsError = true,
                                Message = $"Another file is already open: {this._raw.FileName}"
                            }
                        }
                    );
                }
                _raw = RawFileReaderAdapter.FileFactory(request.Location);

                // A reader that failed to open is disposed and _raw reset to null, so the failed
                // attempt does not block the next Open with the "already open" error.
                if (_raw is null || !_raw.IsOpen || _raw.IsError) {
                    _raw?.Dispose();
                    _raw = null;
                    return Task.FromResult(new OpenResponse {
                        Error = new ErrorStatus {
                            IsError = true,
                            Message = $"Could not open the specified file."
                        },
                        Request = request
                    });
                }

                // A file that opens but has no MS data is rejected the same way, and _raw is
                // cleared so another file can be opened.
                if (!_raw.HasMsData) {
                    _raw.Dispose();
                    _raw = null;
                    return Task.FromResult(new OpenResponse {
                        Error = new ErrorStatus {
                            IsError = true,
                            Message = $"No MS data found in specified file."
                        },
                        Request = request
                    });
                }


                // Human-readable lines only; the creation date uses the default string formatting
                // of the header's CreationDate.
                Description desc = new Description();
                desc.Message.Add($"File name: {this._raw.FileName}");
                desc.Message.Add($"File path: {this._raw.Path}");
                desc.Message.Add($"Creation date: {this._raw.FileHeader.CreationDate}");

                // Each MS device becomes one source. The text is numbered from 1, while the
                // position of the entry in the list, starting at 0, is the index SelectDataSource
                // expects; with two devices, "#1" is index 0 and "#2" is index 1.
                int countMs = this._raw.GetInstrumentCountOfType(Device.MS);
                List<SourceDescription> sources = new List<SourceDescription>();
                for (int i = 0; i < countMs; i++) {
                    sources.Add(new SourceDescription {
                        Description = $"Thermo Device.MS #{i + 1}",
                        SourceType = SourceDescription.Types.SourceType.MassSpecSource
                    });
                }
                OpenResponse resp = new OpenResponse {
                    Request = request,
                    Description = desc,
                };
                resp.Sources.AddRange(sources);
                return Task.FromResult(resp);
            }
        }

        /// <summary>
        /// Releases the shared reader. Closing when nothing is open succeeds with an empty
        /// response. _raw is cleared only after Dispose returns, and an exception from Dispose is
        /// returned as an error message.
        /// </summary>
        public override Task<CloseResponse> Close(CloseRequest request, ServerCallContext context) {
            lock (_lock) {
                if (this._raw != null) {
                    try {
                        this._raw.Dispose();
                        this._raw = null;
                    } catch (Exception e) {
                        return Task.FromResult(new CloseResponse {
                            Error = new ErrorStatus {
                                IsError = true,
                                Message = $"Error closing file: {e.Message}"
                            }
                        });
                    }
                }
            }
            return Task.FromResult(new CloseResponse());
        }

        /// <summary>
        /// Selects one MS device of the open file by zero-based index, which every later frame and
        /// source call reads from.
        /// </summary>
        public override Task<SelectSourceResponse> SelectDataSource(SelectSourceRequest request, ServerCallContext context) {
            lock (_lock) {
                if (this._raw == null) {
                    return Task.FromResult(new SelectSourceResponse {
                        Error = new ErrorStatus {
                            IsError = true,
                            Message = "No file opened."
                        }
                    });
                }

                // Highest valid zero-based index. With three MS devices this is 2, so indexes 0 to
                // 2 pass; with no MS devices it is -1 and every index is rejected.
                int countMs = this._raw.GetInstrumentCountOfType(Device.MS) - 1;

                if (request.SourceIdx < 0 || request.SourceIdx > countMs) {
                    return Task.FromResult(new SelectSourceResponse {
                        Error = new ErrorStatus {
                            IsError = true,
                            Message = $"Source index out of range [0, {countMs}]"
                        }
                    });
                }

                // The reader numbers devices of a type from 1, so SourceIdx 0 selects instrument
                // 1.
                int instrumentNum = request.SourceIdx + 1;

                this._raw.SelectInstrument(Device.MS, instrumentNum);
                // The reader reports a failed selection through its IsError flag rather than an
                // exception, so the flag is checked right after the call.
                if (this._raw.IsError) {
                    return Task.FromResult(new SelectSourceResponse {
                        Error = new ErrorStatus {
                            IsError = true,
                            Message = $"Error calling IRawDataPlus.SelectInstrument({instrumentNum})"
                        }
                    });
                }


                return Task.FromResult(new SelectSourceResponse {
                    Request = request,
                    IsSelected = true,
                    SourceType = SourceType.MassSpec
                });
            }
        }


        /// <summary>
        /// Source-level service bound to a factory. It adds no state of its own and reads the
        /// factory's reader under the factory's lock.
        /// </summary>
        public class ISourceGrpcImplThermo : ISource.ISourceBase {
            private readonly ISourceFactoryGrpcImplThermo _factory;

            public ISourceGrpcImplThermo(ISourceFactoryGrpcImplThermo factory) {
                _factory = factory ?? throw new ArgumentNullException(nameof(factory));
            }


            /// <summary>
            /// Runs three checks in order and returns the first failure, or null when all pass: a
            /// file is open, an instrument is selected, and that instrument is an MS device. The
            /// ??= chaining means later checks are skipped once one fails. Callers may already hold
            /// the lock; C# lock is re-entrant on the same thread, so the nested lock does not
            /// block.
            /// </summary>
            private ErrorStatus CheckIfReady() {
                lock (_factory._lock) {
                    ErrorStatus e = MassoidIoApiMsUtils.ErrorFromMessage(_factory._raw == null,
                        $"Raw file not open");
                    e ??= MassoidIoApiMsUtils.ErrorFromMessage(_factory._raw?.SelectedInstrument == null,
                        $"No source selected, call ISourceFactory.SelectSource() first.");
                    e ??= MassoidIoApiMsUtils.ErrorFromMessage(_factory._raw?.SelectedInstrument?.DeviceType != Device.MS,
                        $"Selected device is not Device.MS");
                    return e;
                }
            }

            /// <summary>
            /// Ready means a file is open and an MS device is selected. A failed check returns the
            /// error together with a hint about the call order Open then SelectDataSource.
            /// </summary>
            public override Task<IsReadyResponse> IsReady(IsReadyRequest request, ServerCallContext context) {
                lock (_factory._lock) {
                    ErrorStatus e = CheckIfReady();
                    if (e != null) {
                        return Task.FromResult(new IsReadyResponse {
                            Error = e,
                            IsReady = false,
                            Message = "Have you Open()ed a file and called SelectSource() on ISourceFactory?"
                        });
                    }

                    if (this._factory._raw.SelectedInstrument == null) {
                        return Task.FromResult(new IsReadyResponse {
                            IsReady = false
                        });
                    }

                    return Task.FromResult(new IsReadyResponse {
                        IsReady = true
                    });
                }
            }


            /// <summary>
            /// Returns run header values as strings keyed by fixed names. It needs only an open
            /// file, not a selected source, and reads RunHeaderEx of whatever instrument the reader
            /// currently has selected.
            /// </summary>
            public override Task<SourceDescriptionResponse> Properties(SourceDescriptionRequest request, ServerCallContext context) {
                lock (_factory._lock) {
                    ErrorStatus e = MassoidIoApiMsUtils.ErrorFromMessage(_factory._raw == null,
                        $"Raw file not open");
                    if (e != null) {
                        return Task.FromResult(new SourceDescriptionResponse {
                            Error = e,
                        });
                    }

                    _ = _factory._raw.RunHeader;
                    IRunHeader runHeaderEx = _factory._raw.RunHeaderEx;


                    SourceDescriptionResponse resp = new SourceDescriptionResponse();
                    resp.Properties.Add("Comment1", runHeaderEx.Comment1);
                    resp.Properties.Add("Comment2", runHeaderEx.Comment2);
                    // Start and end times are written with four decimals; for example 0.5 becomes
                    // "0.5000".
                    resp.Properties.Add("StartTime", $"{runHeaderEx.StartTime:F4}");
                    resp.Properties.Add("EndTime", $"{runHeaderEx.EndTime:F4}");
                    resp.Properties.Add("FirstSpectrum", $"{runHeaderEx.FirstSpectrum}");
                    resp.Properties.Add("LastSpectrum", $"{runHeaderEx.LastSpectrum}");
                    resp.Properties.Add("SpectraCount", $"{runHeaderEx.SpectraCount}");
                    resp.Properties.Add("FilterMassPrecision", $"{runHeaderEx.FilterMassPrecision}");
                    resp.Properties.Add("MaxIntensity", $"{runHeaderEx.MaxIntensity}");

                    return Task.FromResult(resp);
                }
            }


            /// <summary>
            /// After the readiness checks pass, lists the two further services this file
            /// implements, by the names clients use to find them.
            /// </summary>
            public override Task<ListServicesResponse> ListServices(ListServicesRequest request, ServerCallContext context) {
                lock (_factory._lock) {
                    ErrorStatus e = CheckIfReady();
                    if (e != null) {
                        return Task.FromResult(new ListServicesResponse {
                            Error = e,
                        });
                    }

                    ListServicesResponse resp = new ListServicesResponse();
                    resp.Services.Add(new ServiceDescription {
                        ServiceName = "ISvcInstrumentInfo"
                    });
                    resp.Services.Add(new ServiceDescription {
                        ServiceName = "ISvcMsFramesIndexed"
                    });

                    return Task.FromResult(resp);
                }


            }

        }

        /// <summary>
        /// Instrument service; reads instrument data for the reader's current selection and needs
        /// only an open file.
        /// </summary>
        public class ISvcInstrumentInfoGrpcImplThermo : ISvcInstrumentInfo.ISvcInstrumentInfoBase {

            private readonly ISourceFactoryGrpcImplThermo _factory;

            public ISvcInstrumentInfoGrpcImplThermo(ISourceFactoryGrpcImplThermo factory) {
                _factory = factory ?? throw new ArgumentNullException(nameof(factory));
            }

            public override Task<InstrumentInfoResponse> GetInstrumentInfo(InstrumentInfoRequest request, ServerCallContext context) {
                lock (_factory._lock) {
                    ErrorStatus e = MassoidIoApiMsUtils.ErrorFromMessage(_factory._raw == null,
                        $"Raw file not open");
                    if (e != null) {
                        return Task.FromResult(new InstrumentInfoResponse {
                            Error = e,
                        });
                    }

                    InstrumentData info = this._factory._raw.GetInstrumentData();

                    InstrumentInfoResponse resp = new InstrumentInfoResponse();
                    // Make is always the constant ThermoName and the instrument type is fixed
                    // text; hardware version and serial number are folded into one OtherText
                    // string.
                    resp.InstrumentInfo = new InstrumentInfo {
                        Make = ISourceFactoryGrpcImplThermo.ThermoName,
                        Model = info.Model,
                        InstrumentType = "Mass spectrometer",
                        SoftwareVersion = info.SoftwareVersion,
                        OtherText = $"HardwareVersion: {info.HardwareVersion}; SerialNumber: {info.SerialNumber}",
                    };


                    return Task.FromResult(resp);
                }

            }
        }

        /// <summary>
        /// Frame service that reads scans by zero-based index through the factory's shared reader.
        /// </summary>
        public class ISvcMsFramesIndexedGrpcImplThermo : ISvcMsFramesIndexed.ISvcMsFramesIndexedBase {

            private readonly ISourceFactoryGrpcImplThermo _factory;

            public ISvcMsFramesIndexedGrpcImplThermo(ISourceFactoryGrpcImplThermo factory) {
                this._factory = factory;
            }

            /// <summary>
            /// Reports the number of frames as the run header's SpectraCount. It also derives a
            /// count from the first and last scan numbers as a cross-check; a mismatch only logs a
            /// warning and does not change the answer.
            /// </summary>
            public override Task<FramesCountResponse> FramesCount(FramesCountRequest request, ServerCallContext context) {
                lock (_factory._lock) {
                    ErrorStatus e = MassoidIoApiMsUtils.ErrorFromMessage(_factory._raw == null,
                        $"Raw file not open");
                    if (e != null) {
                        return Task.FromResult(new FramesCountResponse {
                            Error = e,
                        });
                    }

                    int upper = this._factory._raw.RunHeaderEx.LastSpectrum;
                    int lower = this._factory._raw.RunHeaderEx.FirstSpectrum;
                    // For scans numbered 1 to 5000 this gives 5000 - 1 + 1 = 5000, which is
                    // expected to equal SpectraCount.
                    int total = upper - lower + 1;
                    int tc = this._factory._raw.RunHeaderEx.SpectraCount;

                    if (tc != total) {
                        logger.Warn($"Spectra counts don't match, please report to developers that you've seen this message.");
                    }

                    FramesCountResponse resp = new FramesCountResponse {
                        FramesCount = tc,
                    };

                    return Task.FromResult(resp);
                }
            }
            /// <summary>
            /// Advertises two option names, written with the enum's ToString form. The request
            /// parser compares sanitized names, and it also recognizes ForceRecentroid, which is
            /// not listed here.
            /// </summary>
            public override Task<SupportedOptionsResponse> SupportedOptions(SupportedOptionsRequest request, ServerCallContext context) {
                SupportedOptionsResponse r = new SupportedOptionsResponse {
                    SupportedOptions = new Options(),
                };
                r.SupportedOptions.Map.Add(FrameQueryOpts.PreferCentroid.ToString(), "Request centroiding of scans if possible. Any value.");
                r.SupportedOptions.Map.Add(FrameQueryOpts.RequireCentroid.ToString(), "Request centroid scans. Any value. If not supported, error is returned.");


                return Task.FromResult(r);
            }

            /// <summary>
            /// Sanitized names of every FrameQueryOpts value, built once for the class.
            /// </summary>
            private static HashSet<string> optionNames = new HashSet<string>(Enum.GetNames(typeof(FrameQueryOpts)).Select(MassoidIoApiMsUtils.SanitizeEnumVal));
            /// <summary>
            /// Sanitized forms of the recognized options. Request keys are sanitized the same way
            /// before comparison, so any key whose sanitized form matches turns on the option.
            /// </summary>
            private static readonly string OPT_PREFER_CENTROID = MassoidIoApiMsUtils.SanitizeEnumVal(FrameQueryOpts.PreferCentroid.ToString());
            private static readonly string OPT_REQUIRE_CENTROID = MassoidIoApiMsUtils.SanitizeEnumVal(FrameQueryOpts.RequireCentroid.ToString());
            private static readonly string OPT_FORCE_RECENTROID = MassoidIoApiMsUtils.SanitizeEnumVal(FrameQueryOpts.ForceRecentroid.ToString());

            /// <summary>
            /// Producer half of GetFramesByIndex. It validates the range, reads the options,
            /// locates the needed trailer fields, then parses each scan into frames and adds them
            /// to q in batches, finishing with CompleteAdding so the consumer's loop ends. The
            /// factory lock is held for the whole range, which blocks all other handlers on this
            /// file until parsing finishes.
            /// </summary>
            public void GetFramesByIndexImplParseloop(GetFramesByIndexRequest request, BlockingCollection<GetFramesResponse> q) {
                lock (_factory._lock) {
                    IRawDataPlus raw = this._factory._raw;

                    ErrorStatus e = null;
                    e = MassoidIoApiMsUtils.ErrorFromMessage(raw == null,
                        $"Raw file not open");
                    if (e == null) {
                        // The index range is half-open [FrameIndexLo, FrameIndexHi): Lo must be at
                        // least 0, Hi must be greater than Lo, and Hi must not exceed
                        // SpectraCount. With 5000 spectra, Lo 0 and Hi 5000 is the whole run, Lo
                        // 10 and Hi 10 is rejected as empty, and Hi 5001 is rejected.
                        if (request.FrameIndexLo < 0 || request.FrameIndexHi <= request.FrameIndexLo || request.FrameIndexHi > raw.RunHeaderEx.SpectraCount) {
                            e = new ErrorStatus {
                                IsError = true,
                                Message = $"Scan indexes out of range [0, {raw.RunHeaderEx.SpectraCount}]"
                            };
                        }
                    }

                    // On an invalid request only the error is queued, in a response with no
                    // frames, and the stream ends after it.
                    if (e != null) {
                        q.Add(new GetFramesResponse { Error = e });
                        q.CompleteAdding();
                        return;
                    }


                    // Indexes are zero-based and scan numbers here start at 1, so Lo 0 and Hi 10
                    // read scan numbers 1 through 10; toScanNum is exclusive.
                    int fromScanNum = request.FrameIndexLo + 1;
                    int toScanNum = request.FrameIndexHi + 1;


                    bool optPreferCentroid = false;
                    bool optRequireCentroid = false;
                    bool optForceRecentroid = false;


                    // Only the presence of an option key matters; its value is ignored.
                    // Unrecognized keys are skipped silently.
                    foreach (string key in request.Opts.Map.Keys) {
                        string opt = MassoidIoApiMsUtils.SanitizeEnumVal(key);
                        if (opt.Equals(OPT_PREFER_CENTROID)) {
                            optPreferCentroid = true;
                        } else if (opt.Equals(OPT_REQUIRE_CENTROID)) {
                            optRequireCentroid = true;
                        } else if (opt.Equals(OPT_FORCE_RECENTROID)) {
                            optForceRecentroid = true;
                        }
                    }

                    // Labels of the per-scan trailer fields, read once per request; each scan's
                    // trailer values are matched to these by position.
                    HeaderItem[] trailerHeaders = raw.GetTrailerExtraHeaderInformation();

                    // Positions of the trailer fields used for precursor details, -1 meaning not
                    // present in this file. They are filled by the label search below, which runs
                    // before the first call to ParseScanNum.
                    int chargeStateTrailerIndex = -1,
                        monoMzTrailerIndex = -1,
                        spsMassesIndex = -1, spsMassesIndexContinuedIndex = -1,
                        ms2IsolationWidthIndex = -1,
                        masterScanNumberIndex = -1;


                    // Turns one scan into one MsFrame appended to r. It reads the captured request
                    // flags, option flags and trailer positions at call time, so those must be set
                    // before it is first called. The frame always gets optional extras, standard
                    // metadata and data only as the request flags ask for them.
                    void ParseScanNum(IRawDataPlus raw_, int curScanNum, GetFramesResponse r) {
                        MsFrame frame = new MsFrame();
                        r.Frames.Add(frame);
                        // Trailer values are fetched for every scan, because both the extras and
                        // the precursor details below read them.
                        object[] trailerValues = raw_.GetTrailerExtraValues(curScanNum);
                        if (request.IncludeMetaExtras) {
                            MsFrameMetaExtras me = new MsFrameMetaExtras();
                            frame.MetaExtras = me;
                            for (int j = 0; j < trailerValues.Length; j++) {
                                // Entries with a null label or value are left out, and a label
                                // that repeats keeps its first value, since Add would throw on a
                                // duplicate key.
                                if (trailerHeaders[j] != null && trailerValues[j] != null && !me.Info.ContainsKey(trailerHeaders[j].Label)) {
                                    me.Info.Add(trailerHeaders[j].Label, trailerValues[j].ToString());
                                }
                            }
                        }

                        // Stays null unless standard metadata is requested; the precursor code
                        // that reads it is inside the same branch.
                        IScanEvent scanEventForScanNum = null;
                        if (request.IncludeMetaStandard) {
                            MsFrameMetaStandard ms = new MsFrameMetaStandard();
                            frame.MetaStandard = ms;

                            scanEventForScanNum = raw_.GetScanEventForScanNumber(curScanNum);

                            // A polarity value not listed here throws, and the stream ends
                            // with an error.
                            switch (scanEventForScanNum.Polarity) {
                                case PolarityType.Positive:
                                    ms.Polarity = Polarity.Types.Type.Positive;
                                    break;
                                case PolarityType.Negative:
                                    ms.Polarity = Polarity.Types.Type.Negative;
                                    break;
                                case PolarityType.Any:
                                    ms.Polarity = Polarity.Types.Type.Unknown;
                                    break;
                                default:
                                    throw new ArgumentOutOfRangeException();
                            }

                            // The filter text is sent as is, and each compensation voltage it
                            // carries is added in order.
                            IScanFilter filter = raw_.GetFilterForScanNumber(curScanNum);
                            ms.FilterString = filter.ToString();
                            if (filter.CompensationVoltageCount > 0) {
                                for (int i = 0; i < filter.CompensationVoltageCount; i++) {
                                    ms.Cv.Add(filter.CompensationVoltageValue(i));
                                }
                            }


                            // Derives the MS level from the enum's text. "Ms" alone gives 1, "Ms2"
                            // gives 2 and "Ms3" gives 3, while any name not starting with "Ms"
                            // gives -1.
                            string msOrderStr = scanEventForScanNum.MSOrder.ToString();
                            if (!msOrderStr.StartsWith("Ms")) {
                                ms.MsLevel = -1;
                            } else {
                                string msOrderStrNumPart = msOrderStr.Substring(2);
                                if (msOrderStrNumPart.Length == 0) {
                                    ms.MsLevel = 1;
                                } else {
                                    // When the suffix is not a number, the error is logged and
                                    // TryParse leaves msOrderValue at 0, so MsLevel becomes 0.
                                    if (!int.TryParse(msOrderStrNumPart, out int msOrderValue)) {
                                        logger.Error($"Could not parse MsOrder from string representation: {msOrderStr}");
                                    }
                                    ms.MsLevel = msOrderValue;
                                }
                            }


                            // The reader gives minutes; 12.5 minutes becomes 750 seconds.
                            double minutes = raw_.RetentionTimeFromScanNumber(curScanNum);
                            ms.TimeInSeconds = minutes * 60;


                            // Precursor details are built only for MS level 2 and above. Each
                            // FragmentationInfo describes one isolation step, with its target ion,
                            // activation and m/z window.
                            if (ms.MsLevel > 1) {
                                List<double> spsMasses = new List<double>();
                                double ms2IsolationWidth = -1;
                                int masterScanNumber = -1;

                                // For MS3 scans, the SPS masses come from two comma-separated
                                // trailer fields, main and continued, appended in that order;
                                // pieces that do not parse as doubles are dropped. The MS2
                                // isolation width is taken only when the stored value is a double
                                // or float.
                                if (ms.MsLevel == 3) {
                                    if (spsMassesIndex >= 0 && trailerValues[spsMassesIndex] != null) {
                                        string[] spsMassesStr = trailerValues[spsMassesIndex].ToString().Trim().Split(',');
                                        foreach (string s in spsMassesStr) {
                                            if (double.TryParse(s, out double doubleVal)) {
                                                spsMasses.Add(doubleVal);
                                            }
                                        }
                                    }

                                    if (spsMassesIndexContinuedIndex >= 0 && trailerValues[spsMassesIndexContinuedIndex] != null) {
                                        string[] spsMassesStr = trailerValues[spsMassesIndexContinuedIndex].ToString().Trim().Split(',');
                                        foreach (string s in spsMassesStr) {
                                            if (double.TryParse(s, out double doubleVal)) {
                                                spsMasses.Add(doubleVal);
                                            }
                                        }
                                    }

                                    if (ms2IsolationWidthIndex >= 0 && trailerValues[ms2IsolationWidthIndex] != null) {
                                        if (trailerValues[ms2IsolationWidthIndex] is double d) {
                                            ms2IsolationWidth = d;
                                        } else if (trailerValues[ms2IsolationWidthIndex] is float fl) {
                                            ms2IsolationWidth = fl;
                                        }
                                    }
                                }


                                // The master scan number is read for any level above 1 and is -1
                                // when the trailer lacks it.
                                if (masterScanNumberIndex >= 0 && trailerValues[masterScanNumberIndex] != null) {
                                    masterScanNumber = Convert.ToInt32(trailerValues[masterScanNumberIndex]);
                                }


                                // Reaction 0 always becomes the first FragmentationInfo with
                                // MsLevel 1, carrying the master scan number, whenever the scan
                                // event has at least one reaction.
                                if (scanEventForScanNum.MassCount > 0) {
                                    IReaction reaction = scanEventForScanNum.GetReaction(0);
                                    FragmentationInfo fragmentationInfo = new FragmentationInfo();
                                    ms.FragmentationInfo.Add(fragmentationInfo);
                                    fragmentationInfo.MsLevel = 1;
                                    fragmentationInfo.MasterScanNumber = masterScanNumber;
                                    IsolationRange isolationRange = new IsolationRange();
                                    fragmentationInfo.IsolationRanges.Add(isolationRange);
                                    int charge = 0;
                                    // The charge is parsed from the trailer value after the header
                                    // formats it. If it is missing it stays 0, and if it cannot be
                                    // parsed a warning names the 1-based scan number and it stays
                                    // 0.
                                    if (chargeStateTrailerIndex >= 0 && trailerValues[chargeStateTrailerIndex] != null) {
                                        if (int.TryParse(trailerHeaders[chargeStateTrailerIndex].FormatValue(trailerValues[chargeStateTrailerIndex].ToString()), out int chargeVal)) {
                                            charge = chargeVal;
                                        } else {
                                            logger.Warn($"Could not parse charge state for precursor ion in scan [Thermo 1-based scan #{curScanNum}]");
                                        }
                                    }
                                    double mass = reaction.PrecursorMass;
                                    double massMonoisotopic = double.NaN;
                                    // The trailer's monoisotopic m/z replaces the reaction's
                                    // precursor mass only when it is a positive, non-NaN double or
                                    // float; a stored 0 falls back to PrecursorMass.
                                    if (monoMzTrailerIndex >= 0 && trailerValues[monoMzTrailerIndex] != null) {
                                        double monoMz = double.NaN;
                                        if (trailerValues[monoMzTrailerIndex] is double d) {
                                            monoMz = d;
                                        } else if (trailerValues[monoMzTrailerIndex] is float fl) {
                                            monoMz = fl;
                                        }

                                        if (monoMz > 0 && !double.IsNaN(monoMz)) {
                                            massMonoisotopic = monoMz;
                                        }
                                    }

                                    if (!double.IsNaN(massMonoisotopic)) {
                                        isolationRange.Targets.Add(new Ion {Mz = massMonoisotopic, Charge = charge});
                                    } else {
                                        isolationRange.Targets.Add(new Ion {Mz = mass, Charge = charge});
                                    }

                                    isolationRange.Activation.Add(new Activation {
                                        ActivationType = reaction.ActivationType.ToString(),
                                    });

                                    // When the reader has no valid precursor range, the window is
                                    // centred on the precursor mass and shifted down by the
                                    // offset. With mass 500, width 2 and offset 0.5 this gives
                                    // MzLo 498.5 and MzHi 500.5.
                                    if (reaction.PrecursorRangeIsValid) {
                                        isolationRange.MzLo = reaction.FirstPrecursorMass;
                                        isolationRange.MzHi = reaction.LastPrecursorMass;
                                    } else {
                                        isolationRange.MzLo = reaction.PrecursorMass - (reaction.IsolationWidth / 2) - reaction.IsolationWidthOffset;
                                        isolationRange.MzHi = reaction.PrecursorMass + (reaction.IsolationWidth / 2) - reaction.IsolationWidthOffset;
                                    }


                                }


                                // When SPS masses and a positive MS2 width were both found, which
                                // only happens for MS3, each SPS mass gets its own level-2 entry
                                // with charge 0, an empty activation and a window centred on it.
                                // With m/z 600 and width 2 the window is 599 to 601. Otherwise the
                                // remaining reactions of the scan event are used instead.
                                if (spsMasses.Count > 0 && ms2IsolationWidth > 0) {
                                    foreach (double spsMz in spsMasses) {
                                        FragmentationInfo fragmentationInfo = new FragmentationInfo();
                                        ms.FragmentationInfo.Add(fragmentationInfo);
                                        fragmentationInfo.MsLevel = 2;
                                        fragmentationInfo.MasterScanNumber = masterScanNumber;
                                        IsolationRange isolationRange = new IsolationRange();
                                        fragmentationInfo.IsolationRanges.Add(isolationRange);
                                        isolationRange.Targets.Add(new Ion {Mz = spsMz, Charge = 0});
                                        isolationRange.Activation.Add(new Activation {
                                            ActivationType = "",
                                        });
                                        isolationRange.MzLo = spsMz - (ms2IsolationWidth / 2);
                                        isolationRange.MzHi = spsMz + (ms2IsolationWidth / 2);
                                    }
                                } else {
                                    // Reactions after the first become entries with MsLevel j + 1,
                                    // so reaction 1 is level 2. Each one reuses the scan's single
                                    // trailer charge and monoisotopic m/z, and the window rules
                                    // match those for reaction 0.
                                    for (int j = 1; j < scanEventForScanNum.MassCount; j++) {
                                        IReaction reaction = scanEventForScanNum.GetReaction(j);
                                        FragmentationInfo fragmentationInfo = new FragmentationInfo();
                                        ms.FragmentationInfo.Add(fragmentationInfo);
                                        fragmentationInfo.MsLevel = j + 1;
                                        IsolationRange range = new IsolationRange();
                                        fragmentationInfo.IsolationRanges.Add(range);
                                        int charge = 0;
                                        if (chargeStateTrailerIndex >= 0 && trailerValues[chargeStateTrailerIndex] != null) {
                                            if (int.TryParse(trailerHeaders[chargeStateTrailerIndex].FormatValue(trailerValues[chargeStateTrailerIndex].ToString()), out int chargeVal)) {
                                                charge = chargeVal;
                                            } else {
                                                logger.Warn($"Could not parse charge state for precursor ion in scan [Thermo 1-based scan #{curScanNum}]");
                                            }
                                        }
                                        double mass = reaction.PrecursorMass;
                                        double massMonoisotopic = double.NaN;
                                        if (monoMzTrailerIndex >= 0 && trailerValues[monoMzTrailerIndex] != null) {
                                            double monoMz = double.NaN;
                                            if (trailerValues[monoMzTrailerIndex] is double d) {
                                                monoMz = d;
                                            } else if (trailerValues[monoMzTrailerIndex] is float fl) {
                                                monoMz = fl;
                                            }

                                            if (monoMz > 0 && !double.IsNaN(monoMz)) {
                                                massMonoisotopic = monoMz;
                                            }
                                        }

                                        if (!double.IsNaN(massMonoisotopic)) {
                                            range.Targets.Add(new Ion {Mz = massMonoisotopic, Charge = charge});
                                        } else {
                                            range.Targets.Add(new Ion {Mz = mass, Charge = charge});
                                        }

                                        range.Activation.Add(new Activation {
                                            ActivationType = reaction.ActivationType.ToString(),
                                        });

                                        if (reaction.PrecursorRangeIsValid) {
                                            range.MzLo = reaction.FirstPrecursorMass;
                                            range.MzHi = reaction.LastPrecursorMass;
                                        } else {
                                            range.MzLo = reaction.PrecursorMass - (reaction.IsolationWidth / 2) - reaction.IsolationWidthOffset;
                                            range.MzHi = reaction.PrecursorMass + (reaction.IsolationWidth / 2) - reaction.IsolationWidthOffset;
                                        }

                                    }
                                }
                            }
                        }

                        // Logs one informational line for every scan above MS1 when standard
                        // metadata was built.
                        if (frame.MetaStandard != null && frame.MetaStandard.MsLevel > 1) {
                            logger.Info($"found NON-MS1");
                        }


                        bool isCentroid = raw_.IsCentroidScanFromScanNumber(curScanNum);

                        // With no centroid option, the scan is returned as stored and IsProfile
                        // reflects whether it is centroided. With any centroid option, the result
                        // is always marked as not profile. The source is tried in this order: an
                        // already centroided scan, then a forced recentroid when asked for, then
                        // the stored centroids, then the centroid stream of the full scan, and
                        // finally centroids computed from the profile.
                        if (request.IncludeData) {
                            MsFrameData fd = new MsFrameData();
                            frame.Data = fd;
                            fd.CountSpectra = 1;
                            DataMzAb dmza = new DataMzAb();
                            if (optRequireCentroid || optPreferCentroid || optForceRecentroid) {
                                // A scan that is already centroided is returned directly under
                                // every centroid option, including ForceRecentroid.
                                if (isCentroid) {
                                    fd.IsProfile = TriState.False;
                                    ISimpleScanAccess scan = raw_.GetSimplifiedScan(curScanNum);
                                    dmza.Mz = scan.Masses;
                                    dmza.Ab = scan.Intensities;
                                } else {
                                    ISimpleScanAccess scan = raw_.GetSimplifiedCentroids(curScanNum);
                                    // ForceRecentroid computes centroids from the full scan even
                                    // when the file holds stored centroids for it.
                                    if (optForceRecentroid) {
                                        Scan scan2 = Scan.FromFile(raw_, curScanNum);
                                        Scan cscan = Scan.ToCentroid(scan2);
                                        fd.IsProfile = TriState.False;
                                        dmza.Mz = cscan.PreferredMasses;
                                        dmza.Ab = cscan.PreferredIntensities;
                                    } else {
                                        // Stored centroids are used when there are any; an empty
                                        // result means the file keeps none for this scan through
                                        // this call.
                                        if (scan.Masses.Length != 0) {
                                            fd.IsProfile = TriState.False;
                                            dmza.Mz = scan.Masses;
                                            dmza.Ab = scan.Intensities;
                                        } else {
                                            // PreferCentroids makes the Preferred arrays return
                                            // the centroid stream when the scan has one; otherwise
                                            // centroids are computed from the profile data.
                                            Scan origScan = Scan.FromFile(raw_, curScanNum);
                                            origScan.PreferCentroids = true;
                                            if (origScan.HasCentroidStream) {
                                                fd.IsProfile = TriState.False;
                                                dmza.Mz = origScan.PreferredMasses;
                                                dmza.Ab = origScan.PreferredIntensities;

                                            } else {
                                                Scan cscan = Scan.ToCentroid(origScan);
                                                fd.IsProfile = TriState.False;
                                                dmza.Mz = cscan.PreferredMasses;
                                                dmza.Ab = cscan.PreferredIntensities;
                                            }
                                        }
                                    }
                                }
                            } else {
                                fd.IsProfile = isCentroid ? TriState.False : TriState.True;
                                ISimpleScanAccess scan = raw_.GetSimplifiedScan(curScanNum);
                                dmza.Mz = scan.Masses;
                                dmza.Ab = scan.Intensities;
                            }

                            // Each frame holds exactly one spectrum, so there is one length entry,
                            // equal to the number of m/z values.
                            fd.SpectraLengths.Add(dmza.Mz.Length);

                            // Masses and intensities are each encoded to bytes along with a data
                            // type tag, and both are copied into protobuf ByteStrings.
                            var dbsMz = MassoidIoApiMsUtils.ToDoubleBytes(dmza.Mz);
                            fd.Masses = ByteString.CopyFrom(dbsMz.Bytes);
                            fd.MassesDataType = dbsMz.DataType;

                            var dbsAb = MassoidIoApiMsUtils.ToDoubleBytes(dmza.Ab);
                            fd.Intensities = ByteString.CopyFrom(dbsAb.Bytes);
                            fd.IntensitiesDataType = dbsAb.DataType;

                            fd.ByteOrder = dbsMz.ByteOrder; // OK, these are the only bytes we have complete control over making
                        }
                    }

                    // Finds the trailer positions by label, trimmed and with or without the
                    // trailing colon, so "Charge State:" and "Charge State" both match. If a label
                    // occurs twice, the later position wins. This must run before the scan loop
                    // because ParseScanNum reads these positions.
                    for (int i = 0; i < trailerHeaders.Length; i++) {
                        HeaderItem header = trailerHeaders[i];
                        if (header != null && header.Label != null) {
                            if ("Charge State:".Equals(header.Label.Trim()) || "Charge State".Equals(header.Label.Trim())) {
                                chargeStateTrailerIndex = i;
                            } else if ("Monoisotopic M/Z:".Equals(header.Label.Trim()) || "Monoisotopic M/Z".Equals(header.Label.Trim())) {
                                monoMzTrailerIndex = i;
                            } else if ("SPS Masses:".Equals(header.Label.Trim()) || "SPS Masses".Equals(header.Label.Trim())) {
                                spsMassesIndex = i;
                            } else if ("SPS Masses Continued:".Equals(header.Label.Trim()) || "SPS Masses Continued".Equals(header.Label.Trim())) {
                                spsMassesIndexContinuedIndex = i;
                            } else if ("MS2 Isolation Width:".Equals(header.Label.Trim()) || "MS2 Isolation Width".Equals(header.Label.Trim())) {
                                ms2IsolationWidthIndex = i;
                            } else if ("Master Scan Number:".Equals(header.Label.Trim()) || "Master Scan Number".Equals(header.Label.Trim())) {
                                masterScanNumberIndex = i;
                            }
                        }
                    }


                    // Frames are grouped into responses of up to 1024. For 2500 scans the queue
                    // receives batches of 1024, 1024 and 452; the last batch is sent when the
                    // final scan number is reached, whatever its size.
                    GetFramesResponse resp = new GetFramesResponse();
                    for (int curScanNum = fromScanNum; curScanNum < toScanNum; curScanNum++) {
                        ParseScanNum(raw, curScanNum, resp);
                        if (resp.Frames.Count == 1024 || curScanNum + 1 == toScanNum) {
                            q.Add(resp);
                            resp = new GetFramesResponse();
                        }
                    }

                    q.CompleteAdding();
                }
            }

            /// <summary>
            /// Holds the m/z and abundance arrays picked by the centroid logic until they are
            /// encoded.
            /// </summary>
            private class DataMzAb {
                public double[] Mz { get; set; }
                public double[] Ab { get; set; }
            }

            /// <summary>
            /// Streams the requested frames. A background thread runs the parse loop and fills a
            /// blocking queue, while this call writes each batch to the client as it arrives. The
            /// loop ends when the producer calls CompleteAdding, which happens after the last
            /// batch, after a validation error, or after an exception.
            /// </summary>
            public override async Task GetFramesByIndex(GetFramesByIndexRequest request, IServerStreamWriter<GetFramesResponse> responseStream, ServerCallContext context) {
                // Disposing the queue when the call ends is what makes a producer that is still
                // running fail with ObjectDisposedException, which the thread catches.
                using (BlockingCollection<GetFramesResponse> q = new BlockingCollection<GetFramesResponse>()) {
                    // A dedicated thread is used because the parse loop blocks on the reader while
                    // holding the factory lock.
                    Thread backgroundThread = new Thread(() => {
                        try {
                            GetFramesByIndexImplParseloop(request, q);
                        } catch (ObjectDisposedException) {
                            // The call ended early and disposed the queue; the rest of the range
                            // is not parsed.
                        } catch (Exception ex) {
                            // A scan that cannot be parsed ends the stream with an error.
                            q.Add(new GetFramesResponse {
                                Error = new ErrorStatus {
                                    IsError = true,
                                    Message = $"Error reading frames: {ex.Message}"
                                }
                            });
                            // Completing the queue after queuing the error lets the consumer's
                            // loop end instead of waiting forever.
                            q.CompleteAdding();
                        }
                    });
                    // start the background thread
                    backgroundThread.Start();

                    // loop through the blocking collection and write 
                    // the generated batch responses
                    foreach (GetFramesResponse resp in q.GetConsumingEnumerable()) {
                        // Batches are written one at a time in the order they were queued.
                        await responseStream.WriteAsync(resp);
                    }
                    // wait for the background thread to finish its job
                    backgroundThread.Join();
                }
            }

            /// <summary>
            /// Builds a label-to-text map of one scan's trailer, using the header's formatting of
            /// each value and skipping null headers or values. A label that repeats makes
            /// Dictionary.Add throw.
            /// </summary>
            private static Dictionary<string, string> TrailersToMap(HeaderItem[] trailerHeaders, object[] trailerValues) {
                Dictionary<string, string> m = new Dictionary<string, string>();
                for (int j = 0; j < trailerHeaders.Length; j++) {
                    HeaderItem header = trailerHeaders[j];
                    object val = trailerValues[j];
                    if (header is not null && val is not null) {
                        m.Add(header.Label, header.FormatValue(val.ToString()));
                    }
                }
                return m;
            }

            /// <summary>
            /// Prints, for each MS instrument index from 0 through the instrument count, a CSV
            /// header line and one line per MS2 scan in the chosen range. Selecting an instrument
            /// changes the reader's selection, so this should not run on a reader in use by the
            /// services above.
            /// </summary>
            internal static void DumpIsolationInfo(IRawDataPlus rawFile, IList<int> scanRange) {
                int instrumentCount = rawFile.GetInstrumentCountOfType(Device.MS);
                for (int i = 0; i <= instrumentCount; i++) {
                    try {
                        rawFile.SelectInstrument(Device.MS, i);
                        InstrumentData instProps = rawFile.GetInstrumentData();
                        int firstScan = rawFile.RunHeaderEx.FirstSpectrum;
                        int lastScan = rawFile.RunHeaderEx.LastSpectrum;
                        int[] a = {firstScan, lastScan};
                        // Null or empty means the whole run. One value means that single scan,
                        // without clamping. Two values are clamped to the run; with a run of 1 to
                        // 5000, [10, 99999] becomes 10 to 5000. Any other count throws.
                        if (scanRange != null && scanRange.Count > 0) {
                            if (scanRange.Count == 1) {
                                a[0] = scanRange[0];
                                a[1] = scanRange[0];
                            } else if (scanRange.Count == 2) {
                                a[0] = Math.Max(scanRange[0], firstScan);
                                a[1] = Math.Min(scanRange[1], lastScan);
                            } else {
                                throw new Exception("Scan range must be empty or has 1 or 2 values");
                            }
                        }

                        // The header is printed once per instrument, before that instrument's
                        // rows.
                        ScanMs2Header();
                        for (int scanNum1 = a[0]; scanNum1 <= a[1]; scanNum1++) {
                            ScanMs2Info(rawFile, scanNum1, i);
                        }
                    } catch (Exception ex) {
                        // Errors about a missing or non-MS device skip to the next index, and any
                        // other error stops the dump.
                        if (ex is NoSelectedDeviceException or NoSelectedMsDeviceException) {
                            continue;
                        }
                        throw;
                    }
                }
            }

            private static void ScanMs2Header() {
                Console.WriteLine("instrumentId, scanNum, msOrder, rt, precursorMass, isolationWidth, isolationWidthOffset, monoMz, activation, energy, masterScanNumber, ionizationMode");
            }

            /// <summary>
            /// Prints one CSV row for an MS2 scan, with fields in the same order as ScanMs2Header.
            /// Only reaction 0 is reported, and scans of any other order print nothing.
            /// </summary>
            private static void ScanMs2Info(IRawDataPlus raw, int scan, int instrumentId) {
                IScanFilter filter = raw.GetFilterForScanNumber(scan);
                if (filter.MSOrder != MSOrderType.Ms2) return;

                double retentionTime = raw.RetentionTimeFromScanNumber(scan);
                IScanEvent scanEvent = raw.GetScanEventForScanNumber(scan);
                IReaction reaction = scanEvent.GetReaction(0);
                ActivationType activationType = reaction.ActivationType;
                double precursorMass = reaction.PrecursorMass;
                double energy = reaction.CollisionEnergy;
                double isolationWidth = reaction.IsolationWidth;
                double isolationWidthOffset = reaction.IsolationWidthOffset;
                double monoisotopicMz = 0.0;
                int masterScanNumber = 0;
                IonizationModeType ionizationMode = filter.IonizationMode;
                MSOrderType msOrder = filter.MSOrder;
                // Monoisotopic m/z is matched only by the exact label with a colon, while the
                // master scan number also accepts "Master Index:". When a label is absent the
                // value stays 0, and when it repeats the last value wins.
                LogEntry trailerData = raw.GetTrailerExtraInformation(scan);
                for (int i = 0; i < trailerData.Length; i++) {
                    if (trailerData.Labels[i] == "Monoisotopic M/Z:") {
                        monoisotopicMz = Convert.ToDouble(trailerData.Values[i]);
                    }

                    if (trailerData.Labels[i] == "Master Scan Number:" || trailerData.Labels[i] == "Master Scan Number" || trailerData.Labels[i] == "Master Index:") {
                        masterScanNumber = Convert.ToInt32(trailerData.Values[i]);
                    }
                }

                Console.WriteLine($"{instrumentId}, {scan}, {msOrder}, {retentionTime}, " +
                                  $"{precursorMass}, {isolationWidth}, {isolationWidthOffset}, " +
                                  $"{monoisotopicMz}, {activationType}, {energy}, " +
                                  $"{masterScanNumber}, {ionizationMode}");
            }

        }
    }
}
