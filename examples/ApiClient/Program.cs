// Example client of the API: ApiClient PORT FILE calls every service of a server running on
// localhost:PORT for the raw file FILE and prints each answer.
using System;
using System.IO;
using Com.Alretro.Batmass.Io.Ms.Api;
using Grpc.Core;

// All clients below share this one channel, opened without transport security to localhost at the
// port given as the first argument.
Channel channel = new Channel($"localhost:{args[0]}", ChannelCredentials.Insecure);
var factory = new ISourceFactory.ISourceFactoryClient(channel);
var source = new ISource.ISourceClient(channel);
var frames = new ISvcMsFramesIndexed.ISvcMsFramesIndexedClient(channel);
// A relative FILE is made absolute against this client's working directory before it is sent to
// the server.
OpenRequest file = new OpenRequest { Location = Path.GetFullPath(args[1]) };

Console.WriteLine($"Check: {factory.Check(file)}");
// The file is opened and source 0 is selected before the source and frame services are called.
Console.WriteLine($"Open: {factory.Open(file)}");
Console.WriteLine($"SelectDataSource: {factory.SelectDataSource(new SelectSourceRequest { SourceIdx = 0 })}");
Console.WriteLine($"IsReady: {source.IsReady(new IsReadyRequest())}");
Console.WriteLine($"Properties: {source.Properties(new SourceDescriptionRequest())}");
Console.WriteLine($"ListServices: {source.ListServices(new ListServicesRequest())}");
Console.WriteLine($"GetInstrumentInfo: {new ISvcInstrumentInfo.ISvcInstrumentInfoClient(channel).GetInstrumentInfo(new InstrumentInfoRequest())}");
// The count is kept because it sets the upper end of the frame range requested below.
FramesCountResponse count = frames.FramesCount(new FramesCountRequest());
Console.WriteLine($"FramesCount: {count}");
Console.WriteLine($"SupportedOptions: {frames.SupportedOptions(new SupportedOptionsRequest())}");

// An empty Options asks for the data as stored.
using (var call = frames.GetFramesByIndex(new GetFramesByIndexRequest {
    FrameIndexLo = 0, FrameIndexHi = count.FramesCount, IncludeData = true, IncludeMetaStandard = true, Opts = new Options()
})) {
    // Each streamed response can carry several frames, so one loop reads the stream and an inner
    // loop walks its frames.
    while (await call.ResponseStream.MoveNext()) {
        foreach (MsFrame frame in call.ResponseStream.Current.Frames) {
            // Masses and intensities arrive as byte strings of packed doubles, eight bytes each,
            // so a 40-byte string gives 5 values; BlockCopy reads them in this machine's byte
            // order.
            double[] mz = new double[frame.Data.Masses.Length / sizeof(double)];
            double[] ab = new double[mz.Length];
            Buffer.BlockCopy(frame.Data.Masses.ToByteArray(), 0, mz, 0, frame.Data.Masses.Length);
            Buffer.BlockCopy(frame.Data.Intensities.ToByteArray(), 0, ab, 0, frame.Data.Intensities.Length);
            Console.WriteLine($"GetFramesByIndex frame: {frame.MetaStandard}");
            Console.WriteLine($"  profile {frame.Data.IsProfile}, m/z [{string.Join(", ", mz)}], intensities [{string.Join(", ", ab)}]");
        }
    }
}

// Close is sent only after the frame stream has been read to its end and disposed, and the channel
// is shut down last.
Console.WriteLine($"Close: {factory.Close(new CloseRequest())}");
await channel.ShutdownAsync();
