/*
 * End-to-end tests of the Thermo server. xUnit makes a new instance of the class for every test,
 * so each test builds its own server through Program.BuildServer. The server listens on a free
 * local port and is reached over an insecure channel through the factory, source and frames
 * clients. File state therefore never carries over between tests. The expected values come from
 * sample.raw, which sits beside the test assembly: four scans, MS levels 1, 2, 1, 3. The helpers
 * open and select that file, drain frame streams, and turn byte payloads back into rounded
 * doubles.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using AlreTro.BatmassIo.Thermo;
using Com.Alretro.Batmass.Io.Ms.Api;
using Google.Protobuf;
using Grpc.Core;
using Xunit;

/// <summary>
/// Each test runs its own server, built the way the program builds it, and talks to it through
/// the generated clients.
/// </summary>
public class ServerTests : IDisposable {
    /// <summary>
    /// Resolved against the directory of the test assembly, so sample.raw must be copied there at
    /// build time.
    /// </summary>
    private static readonly string Sample = Path.Combine(AppContext.BaseDirectory, "sample.raw");
    /// <summary>
    /// Port 0 lets the operating system choose a free port, so parallel test classes never clash.
    /// The field initializer runs before the constructor body that starts the server.
    /// </summary>
    private readonly Server _server = Program.BuildServer("127.0.0.1", 0);
    private readonly Channel _channel;
    private readonly ISourceFactory.ISourceFactoryClient _factory;
    private readonly ISource.ISourceClient _source;
    private readonly ISvcMsFramesIndexed.ISvcMsFramesIndexedClient _frames;

    public ServerTests() {
        _server.Start();
        // BoundPort holds the real port only after Start, which is why the channel is made after
        // the server starts.
        _channel = new Channel($"127.0.0.1:{_server.Ports.First().BoundPort}", ChannelCredentials.Insecure);
        _factory = new ISourceFactory.ISourceFactoryClient(_channel);
        _source = new ISource.ISourceClient(_channel);
        _frames = new ISvcMsFramesIndexed.ISvcMsFramesIndexedClient(_channel);
    }

    /// <summary>
    /// The channel is shut down before the server. Both waits block, so the next test never
    /// overlaps this server's shutdown.
    /// </summary>
    public void Dispose() {
        _channel.ShutdownAsync().Wait();
        _server.ShutdownAsync().Wait();
    }

    private OpenResponse Open(string location) => _factory.Open(new OpenRequest { Location = location });

    /// <summary>
    /// Most data calls answer with an error until a file is open and source 0 is selected, so this
    /// helper does both and asserts each step.
    /// </summary>
    private void OpenAndSelectSample() {
        Assert.Null(Open(Sample).Error);
        Assert.True(_factory.SelectDataSource(new SelectSourceRequest { SourceIdx = 0 }).IsSelected);
    }

    /// <summary>
    /// The frame range is half-open [lo, hi): (0, 4) returns all four scans, and Frame asks for (i,
    /// i + 1). Each option is sent as a key with an empty value, so only the key's presence
    /// matters.
    /// </summary>
    private List<GetFramesResponse> GetFrames(int lo, int hi, params string[] opts) {
        GetFramesByIndexRequest request = new GetFramesByIndexRequest {
            FrameIndexLo = lo, FrameIndexHi = hi, IncludeData = true, IncludeMetaStandard = true, IncludeMetaExtras = true, Opts = new Options()
        };
        foreach (string opt in opts) {
            request.Opts.Map.Add(opt, "");
        }
        // Reads the server stream to its end with blocking MoveNext calls. Every response message
        // is kept, because one message can carry several frames. The call is disposed on return.
        using var call = _frames.GetFramesByIndex(request);
        List<GetFramesResponse> responses = new List<GetFramesResponse>();
        while (call.ResponseStream.MoveNext().Result) {
            responses.Add(call.ResponseStream.Current);
        }
        return responses;
    }

    /// <summary>
    /// Single() on both levels asserts exactly one response message holding exactly one frame.
    /// </summary>
    private MsFrame Frame(int index, params string[] opts) => GetFrames(index, index + 1, opts).Single().Frames.Single();

    private static double[] Doubles(ByteString bytes) {
        double[] values = new double[bytes.Length / sizeof(double)];
        Buffer.BlockCopy(bytes.ToByteArray(), 0, values, 0, bytes.Length);
        return values.Select(v => Math.Round(v, 4)).ToArray();
    }

    /// <summary>
    /// The first assert succeeds, while a missing path and the test assembly's own file are both
    /// refused.
    /// </summary>
    [Fact]
    public void CheckAcceptsAnExistingRawFileOnly() {
        Assert.True(_factory.Check(new OpenRequest { Location = Sample }).IsSupported);
        Assert.False(_factory.Check(new OpenRequest { Location = Sample + ".missing.raw" }).IsSupported);
        Assert.False(_factory.Check(new OpenRequest { Location = typeof(Program).Assembly.Location }).IsSupported);
    }

    [Fact]
    public void OpenDescribesTheFileAndItsMsSource() {
        OpenResponse open = Open(Sample);
        Assert.Contains("File name: sample.raw", open.Description.Message);
        Assert.Equal(SourceDescription.Types.SourceType.MassSpecSource, open.Sources.Single().SourceType);
    }

    /// <summary>
    /// Close with no file open is not an error, and each Close frees the server for the next Open.
    /// </summary>
    [Fact]
    public void CloseLetsAnotherFileOpen() {
        Assert.Null(_factory.Close(new CloseRequest()).Error);
        Assert.Null(Open(Sample).Error);
        Assert.Null(_factory.Close(new CloseRequest()).Error);
        Assert.Null(Open(Sample).Error);
    }

    [Fact]
    public void SelectDataSourceAndIsReady() {
        Assert.Null(Open(Sample).Error);
        SelectSourceResponse select = _factory.SelectDataSource(new SelectSourceRequest { SourceIdx = 0 });
        Assert.True(select.IsSelected);
        Assert.Equal(SourceType.MassSpec, select.SourceType);
        Assert.True(_source.IsReady(new IsReadyRequest()).IsReady);
    }

    /// <summary>
    /// EndTime is in the file's retention-time unit. 0.8 matches the last frame's 48 s, since 0.8 ×
    /// 60 = 48. Both sides format with the current culture because the server runs in the same
    /// process.
    /// </summary>
    [Fact]
    public void PropertiesAreComputedFromTheScans() {
        OpenAndSelectSample();
        var properties = _source.Properties(new SourceDescriptionRequest()).Properties;
        Assert.Equal("sample run", properties["Comment1"]);
        Assert.Equal($"{0.8:F4}", properties["EndTime"]);
        Assert.Equal("4", properties["SpectraCount"]);
        Assert.Equal("60", properties["MaxIntensity"]);
    }

    [Fact]
    public void ListServicesNamesTheTwoDataServices() {
        OpenAndSelectSample();
        Assert.Equal(new[] { "ISvcInstrumentInfo", "ISvcMsFramesIndexed" },
            _source.ListServices(new ListServicesRequest()).Services.Select(s => s.ServiceName));
    }

    [Fact]
    public void GetInstrumentInfoReadsTheDevice() {
        OpenAndSelectSample();
        InstrumentInfo info = new ISvcInstrumentInfo.ISvcInstrumentInfoClient(_channel).GetInstrumentInfo(new InstrumentInfoRequest()).InstrumentInfo;
        Assert.Equal("Sample MS", info.Model);
        Assert.Equal("HardwareVersion: 2.0; SerialNumber: SN-42", info.OtherText);
    }

    [Fact]
    public void FramesCountAndSupportedOptions() {
        OpenAndSelectSample();
        Assert.Equal(4, _frames.FramesCount(new FramesCountRequest()).FramesCount);
        Assert.Equal(new[] { "PreferCentroid", "RequireCentroid" },
            _frames.SupportedOptions(new SupportedOptionsRequest()).SupportedOptions.Map.Keys.OrderBy(k => k));
    }

    /// <summary>
    /// The four frames carry MS levels 1, 2, 1, 3 and times 30, 36, 42 and 48 seconds. Frame 2 is
    /// the negative scan with one CV value.
    /// </summary>
    [Fact]
    public void GetFramesByIndexStreamsTheScansWithTheirMetadata() {
        OpenAndSelectSample();
        List<MsFrame> frames = GetFrames(0, 4).SelectMany(r => r.Frames).ToList();
        Assert.Equal(new[] { 1, 2, 1, 3 }, frames.Select(f => f.MetaStandard.MsLevel));
        Assert.Equal(new[] { 30.0, 36, 42, 48 }, frames.Select(f => Math.Round(f.MetaStandard.TimeInSeconds, 6)));
        Assert.Equal(Polarity.Types.Type.Negative, frames[2].MetaStandard.Polarity);
        Assert.Equal(new[] { -45.0 }, frames[2].MetaStandard.Cv);
        Assert.Equal(new[] { 150.1, 250.2 }, Doubles(frames[1].Data.Masses));
        Assert.Equal(new[] { 40.0, 50 }, Doubles(frames[1].Data.Intensities));
    }

    /// <summary>
    /// Main writes to Console.Out, so the writer is swapped and restored in finally even if Main
    /// throws. The expected output is a header with 12 comma-separated columns and one row, because
    /// frame 1 is the only MS2 scan.
    /// </summary>
    [Fact]
    public void DumpIsolationPrintsAHeaderAndOneRowPerMs2Scan() {
        StringWriter output = new StringWriter();
        TextWriter console = Console.Out;
        Console.SetOut(output);
        try {
            Program.Main(new[] { "dump-isolation", Sample });
        } finally {
            Console.SetOut(console);
        }
        string[] lines = output.ToString().Trim().Split('\n');
        Assert.Equal(2, lines.Length);
        Assert.Equal(12, lines[0].Split(',').Length);
        Assert.StartsWith("1, 2, Ms2,", lines[1]);
        Assert.EndsWith("HigherEnergyCollisionalDissociation, 30, 1, ElectroSpray", lines[1].Trim());
    }

    /// <summary>
    /// Before any Open, the factory's message differs from the "Raw file not open" given by the
    /// source and frames services. IsReady just reports false.
    /// </summary>
    [Fact]
    public void CallsBeforeOpenAnswerWithAnError() {
        Assert.Equal("No file opened.", _factory.SelectDataSource(new SelectSourceRequest()).Error.Message);
        Assert.Equal("Raw file not open", _source.Properties(new SourceDescriptionRequest()).Error.Message);
        Assert.Equal("Raw file not open", _frames.FramesCount(new FramesCountRequest()).Error.Message);
        Assert.False(_source.IsReady(new IsReadyRequest()).IsReady);
        // The frame stream reports the error inside a single response message with no frames, not
        // as a failed RPC.
        GetFramesResponse response = GetFrames(0, 1).Single();
        Assert.Equal("Raw file not open", response.Error.Message);
        Assert.Empty(response.Frames);
    }

    [Fact]
    public void OutOfRangeRequestsAnswerWithAnError() {
        Assert.Null(Open(Sample).Error);
        Assert.Equal("Source index out of range [0, 0]", _factory.SelectDataSource(new SelectSourceRequest { SourceIdx = 1 }).Error.Message);
        Assert.True(_factory.SelectDataSource(new SelectSourceRequest { SourceIdx = 0 }).IsSelected);
        // (0, 5) runs past the last scan, (2, 2) is empty, and (-1, 1) starts below zero. All
        // three give the same message, which cites [0, 4] for four scans.
        foreach (var (lo, hi) in new[] { (0, 5), (2, 2), (-1, 1) }) {
            GetFramesResponse response = GetFrames(lo, hi).Single();
            Assert.Equal("Scan indexes out of range [0, 4]", response.Error.Message);
            Assert.Empty(response.Frames);
        }
    }

    [Fact]
    public void BeforeSelectingASourceNothingIsReady() {
        Assert.Null(Open(Sample).Error);
        IsReadyResponse ready = _source.IsReady(new IsReadyRequest());
        Assert.False(ready.IsReady);
        Assert.StartsWith("No source selected", ready.Error.Message);
        Assert.True(_source.ListServices(new ListServicesRequest()).Error.IsError);
    }

    /// <summary>
    /// The refusal names the file already open, and the first file stays open.
    /// </summary>
    [Fact]
    public void OpenWhileAFileIsOpenIsRefused() {
        Assert.Null(Open(Sample).Error);
        Assert.Equal("Another file is already open: sample.raw", Open(Sample).Error.Message);
    }

    /// <summary>
    /// Two failed opens, a missing file and a file that lists no devices, each leave the server
    /// free: the final Open of the sample still succeeds.
    /// </summary>
    [Fact]
    public void AFailedOpenLeavesNoFileOpen() {
        Assert.Equal("Could not open the specified file.", Open(Sample + ".missing.raw").Error.Message);
        string empty = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".raw");
        File.WriteAllText(empty, "{\"Devices\": []}");
        try {
            Assert.Equal("No MS data found in specified file.", Open(empty).Error.Message);
        } finally {
            File.Delete(empty);
        }
        Assert.Null(Open(Sample).Error);
    }

    /// <summary>
    /// Turns one stored numeric value into a string so that reading that scan fails. The whole
    /// stream then ends with one error message and no frames. FramesCount still gives 4, because
    /// counting does not parse the scans.
    /// </summary>
    [Fact]
    public void AScanThatCannotBeParsedEndsTheStreamWithAnError() {
        string bad = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".raw");
        File.WriteAllText(bad, File.ReadAllText(Sample).Replace("[2, 499.75, 1, null, null]", "[2, 499.75, \"x\", null, null]"));
        try {
            Assert.Null(Open(bad).Error);
            Assert.True(_factory.SelectDataSource(new SelectSourceRequest { SourceIdx = 0 }).IsSelected);
            GetFramesResponse response = GetFrames(0, 4).Single();
            Assert.StartsWith("Error reading frames: ", response.Error.Message);
            Assert.Empty(response.Frames);
            Assert.Equal(4, _frames.FramesCount(new FramesCountRequest()).FramesCount);
        } finally {
            File.Delete(bad);
        }
    }

    /// <summary>
    /// Keys are compared after SanitizeEnumVal removes underscores and lowercases, so all three
    /// spellings match. Frame 0 then returns its stored peaks, 500.2 and 500.4, and is marked not
    /// profile.
    /// </summary>
    [Fact]
    public void OptionKeysMatchInBothSpellings() {
        OpenAndSelectSample();
        foreach (string key in new[] { "PREFER_CENTROID", "PreferCentroid", "require_centroid" }) {
            MsFrame frame = Frame(0, key);
            Assert.Equal(TriState.False, frame.Data.IsProfile);
            Assert.Equal(new[] { 500.2, 500.4 }, Doubles(frame.Data.Masses));
        }
    }

    /// <summary>
    /// Frame 0 has 6 profile points by default. Frame 2 has no stored peaks under PreferCentroid,
    /// so a peak is computed. FORCE_RECENTROID on frame 0 gives 500.3667, not the stored 500.4,
    /// which shows it recomputes the peaks.
    /// </summary>
    [Fact]
    public void CentroidOptionsChooseStoredOrComputedPeaks() {
        OpenAndSelectSample();
        MsFrame profile = Frame(0);
        Assert.Equal(TriState.True, profile.Data.IsProfile);
        Assert.Equal(6, profile.Data.SpectraLengths.Single());
        MsFrame computed = Frame(2, "PreferCentroid");
        Assert.Equal(new[] { 600.1 }, Doubles(computed.Data.Masses));
        Assert.Equal(new[] { 15.0 }, Doubles(computed.Data.Intensities));
        MsFrame recentroided = Frame(0, "FORCE_RECENTROID");
        Assert.Equal(new[] { 500.2, 500.3667 }, Doubles(recentroided.Data.Masses));
        Assert.Equal(new[] { 30.0, 20 }, Doubles(recentroided.Data.Intensities));
        Assert.Equal(new[] { 150.1, 250.2 }, Doubles(Frame(1, "PreferCentroid").Data.Masses));
    }

    /// <summary>
    /// The window is the monoisotopic m/z 499.75 ± 1, that is 498.75 to 500.75, with charge 2 and
    /// master scan 1.
    /// </summary>
    [Fact]
    public void Ms2PrecursorUsesTheMonoisotopicMzAndTheOffsetWindow() {
        OpenAndSelectSample();
        FragmentationInfo precursor = Frame(1).MetaStandard.FragmentationInfo.Single();
        Assert.Equal(1, precursor.MasterScanNumber);
        IsolationRange range = precursor.IsolationRanges.Single();
        Assert.Equal((498.75, 500.75), (range.MzLo, range.MzHi));
        Assert.Equal((499.75, 2), (range.Targets.Single().Mz, range.Targets.Single().Charge));
        Assert.Equal("HigherEnergyCollisionalDissociation", range.Activation.Single().ActivationType);
    }

    /// <summary>
    /// The MS3 frame lists one MS1 entry and two MS2 entries. Each SPS mass gets its own 2-wide
    /// window, 599.3–601.3 and 699.4–701.4; the second is centred on its target, 700.4.
    /// </summary>
    [Fact]
    public void Ms3SpsMassesGetTheirOwnWindows() {
        OpenAndSelectSample();
        var infos = Frame(3).MetaStandard.FragmentationInfo;
        Assert.Equal(new[] { 1, 2, 2 }, infos.Select(i => i.MsLevel));
        Assert.Equal(new[] { 599.3, 601.3 }, new[] { infos[1].IsolationRanges[0].MzLo, infos[1].IsolationRanges[0].MzHi }.Select(v => Math.Round(v, 4)));
        Assert.Equal(new[] { 699.4, 701.4 }, new[] { infos[2].IsolationRanges[0].MzLo, infos[2].IsolationRanges[0].MzHi }.Select(v => Math.Round(v, 4)));
        Assert.Equal(700.4, infos[2].IsolationRanges[0].Targets.Single().Mz);
    }

    /// <summary>
    /// Keys keep their trailing colons as stored. Trailer entries without a value, such as the SPS
    /// masses here, are left out of the map.
    /// </summary>
    [Fact]
    public void MetaExtrasCarryTheTrailerValuesThatAreSet() {
        OpenAndSelectSample();
        var info = Frame(1).MetaExtras.Info;
        Assert.Equal("2", info["Charge State:"]);
        Assert.Equal(499.75.ToString(), info["Monoisotopic M/Z:"]);
        Assert.False(info.ContainsKey("SPS Masses:"));
    }
}
