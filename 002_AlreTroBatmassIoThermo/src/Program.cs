using System;
using System.Linq;
using Com.Alretro.Batmass.Io.Ms.Api;
using Grpc.Core;
using ThermoFisher.CommonCore.RawFileReader;

namespace AlreTro.BatmassIo.Thermo {

    public static class Program {

        /// <summary>
        /// The factory and its three services, on one lock, bound to a server at host:port.
        /// </summary>
        public static Server BuildServer(string host, int port) {
            ISourceFactoryGrpcImplThermo factory = new ISourceFactoryGrpcImplThermo(new object());
            return new Server {
                Services = {
                    ISourceFactory.BindService(factory),
                    ISource.BindService(new ISourceFactoryGrpcImplThermo.ISourceGrpcImplThermo(factory)),
                    ISvcInstrumentInfo.BindService(new ISourceFactoryGrpcImplThermo.ISvcInstrumentInfoGrpcImplThermo(factory)),
                    ISvcMsFramesIndexed.BindService(new ISourceFactoryGrpcImplThermo.ISvcMsFramesIndexedGrpcImplThermo(factory))
                },
                Ports = { new ServerPort(host, port, ServerCredentials.Insecure) }
            };
        }

        /// <summary>
        /// PORT: serves on localhost until Enter or the end of the input.
        /// dump-isolation FILE [SCAN [SCAN]]: prints the MS2 isolation details of FILE.
        /// </summary>
        public static void Main(string[] args) {
            if (args[0] == "dump-isolation") {
                ISourceFactoryGrpcImplThermo.ISvcMsFramesIndexedGrpcImplThermo.DumpIsolationInfo(
                    RawFileReaderAdapter.FileFactory(args[1]), args.Skip(2).Select(int.Parse).ToList());
                return;
            }
            Server server = BuildServer("localhost", int.Parse(args[0]));
            server.Start();
            Console.WriteLine($"Listening on localhost:{server.Ports.First().BoundPort}");
            Console.ReadLine();
            server.ShutdownAsync().Wait();
        }
    }
}
