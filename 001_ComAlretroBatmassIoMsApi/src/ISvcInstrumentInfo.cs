#pragma warning disable 0414, 1591
#region Designer generated code

using grpc = global::Grpc.Core;

namespace Com.Alretro.Batmass.Io.Ms.Api {
  public static class ISvcInstrumentInfo
  {
    static readonly string __ServiceName = "com.alretro.batmass.io.ms.api.ISvcInstrumentInfo";

    static void __Helper_SerializeMessage(global::Google.Protobuf.IMessage message, grpc::SerializationContext context)
    {
      if (message is global::Google.Protobuf.IBufferMessage)
      {
        context.SetPayloadLength(message.CalculateSize());
        global::Google.Protobuf.MessageExtensions.WriteTo(message, context.GetBufferWriter());
        context.Complete();
        return;
      }
      context.Complete(global::Google.Protobuf.MessageExtensions.ToByteArray(message));
    }

    static class __Helper_MessageCache<T>
    {
      public static readonly bool IsBufferMessage = global::System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(global::Google.Protobuf.IBufferMessage)).IsAssignableFrom(typeof(T));
    }

    static T __Helper_DeserializeMessage<T>(grpc::DeserializationContext context, global::Google.Protobuf.MessageParser<T> parser) where T : global::Google.Protobuf.IMessage<T>
    {
      if (__Helper_MessageCache<T>.IsBufferMessage)
      {
        return parser.ParseFrom(context.PayloadAsReadOnlySequence());
      }
      return parser.ParseFrom(context.PayloadAsNewBuffer());
    }

    static readonly grpc::Marshaller<global::Com.Alretro.Batmass.Io.Ms.Api.InstrumentInfoRequest> __Marshaller_com_alretro_batmass_io_ms_api_InstrumentInfoRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Com.Alretro.Batmass.Io.Ms.Api.InstrumentInfoRequest.Parser));
    static readonly grpc::Marshaller<global::Com.Alretro.Batmass.Io.Ms.Api.InstrumentInfoResponse> __Marshaller_com_alretro_batmass_io_ms_api_InstrumentInfoResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Com.Alretro.Batmass.Io.Ms.Api.InstrumentInfoResponse.Parser));

    static readonly grpc::Method<global::Com.Alretro.Batmass.Io.Ms.Api.InstrumentInfoRequest, global::Com.Alretro.Batmass.Io.Ms.Api.InstrumentInfoResponse> __Method_GetInstrumentInfo = new grpc::Method<global::Com.Alretro.Batmass.Io.Ms.Api.InstrumentInfoRequest, global::Com.Alretro.Batmass.Io.Ms.Api.InstrumentInfoResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "GetInstrumentInfo",
        __Marshaller_com_alretro_batmass_io_ms_api_InstrumentInfoRequest,
        __Marshaller_com_alretro_batmass_io_ms_api_InstrumentInfoResponse);

    /// <summary>Service descriptor</summary>
    public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
    {
      get { return global::Com.Alretro.Batmass.Io.Ms.Api.BatmassIoMsApiReflection.Descriptor.Services[2]; }
    }

    /// <summary>Base class for server-side implementations of ISvcInstrumentInfo</summary>
    [grpc::BindServiceMethod(typeof(ISvcInstrumentInfo), "BindService")]
    public abstract partial class ISvcInstrumentInfoBase
    {
      public virtual global::System.Threading.Tasks.Task<global::Com.Alretro.Batmass.Io.Ms.Api.InstrumentInfoResponse> GetInstrumentInfo(global::Com.Alretro.Batmass.Io.Ms.Api.InstrumentInfoRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

    }

    /// <summary>Client for ISvcInstrumentInfo</summary>
    public partial class ISvcInstrumentInfoClient : grpc::ClientBase<ISvcInstrumentInfoClient>
    {
      /// <summary>Creates a new client for ISvcInstrumentInfo</summary>
      /// <param name="channel">The channel to use to make remote calls.</param>
      public ISvcInstrumentInfoClient(grpc::ChannelBase channel) : base(channel)
      {
      }
      /// <summary>Creates a new client for ISvcInstrumentInfo that uses a custom <c>CallInvoker</c>.</summary>
      /// <param name="callInvoker">The callInvoker to use to make remote calls.</param>
      public ISvcInstrumentInfoClient(grpc::CallInvoker callInvoker) : base(callInvoker)
      {
      }
      /// <summary>Protected parameterless constructor to allow creation of test doubles.</summary>
      protected ISvcInstrumentInfoClient() : base()
      {
      }
      /// <summary>Protected constructor to allow creation of configured clients.</summary>
      /// <param name="configuration">The client configuration.</param>
      protected ISvcInstrumentInfoClient(ClientBaseConfiguration configuration) : base(configuration)
      {
      }

      public virtual global::Com.Alretro.Batmass.Io.Ms.Api.InstrumentInfoResponse GetInstrumentInfo(global::Com.Alretro.Batmass.Io.Ms.Api.InstrumentInfoRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetInstrumentInfo(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Com.Alretro.Batmass.Io.Ms.Api.InstrumentInfoResponse GetInstrumentInfo(global::Com.Alretro.Batmass.Io.Ms.Api.InstrumentInfoRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_GetInstrumentInfo, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Com.Alretro.Batmass.Io.Ms.Api.InstrumentInfoResponse> GetInstrumentInfoAsync(global::Com.Alretro.Batmass.Io.Ms.Api.InstrumentInfoRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetInstrumentInfoAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Com.Alretro.Batmass.Io.Ms.Api.InstrumentInfoResponse> GetInstrumentInfoAsync(global::Com.Alretro.Batmass.Io.Ms.Api.InstrumentInfoRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_GetInstrumentInfo, null, options, request);
      }
      /// <summary>Creates a new instance of client from given <c>ClientBaseConfiguration</c>.</summary>
      protected override ISvcInstrumentInfoClient NewInstance(ClientBaseConfiguration configuration)
      {
        return new ISvcInstrumentInfoClient(configuration);
      }
    }

    /// <summary>Creates service definition that can be registered with a server</summary>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static grpc::ServerServiceDefinition BindService(ISvcInstrumentInfoBase serviceImpl)
    {
      return grpc::ServerServiceDefinition.CreateBuilder()
          .AddMethod(__Method_GetInstrumentInfo, serviceImpl.GetInstrumentInfo).Build();
    }

    /// <summary>Register service method with a service binder with or without implementation. Useful when customizing the service binding logic.
    /// Note: this method is part of an experimental API that can change or be removed without any prior notice.</summary>
    /// <param name="serviceBinder">Service methods will be bound by calling <c>AddMethod</c> on this object.</param>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static void BindService(grpc::ServiceBinderBase serviceBinder, ISvcInstrumentInfoBase serviceImpl)
    {
      serviceBinder.AddMethod(__Method_GetInstrumentInfo, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Com.Alretro.Batmass.Io.Ms.Api.InstrumentInfoRequest, global::Com.Alretro.Batmass.Io.Ms.Api.InstrumentInfoResponse>(serviceImpl.GetInstrumentInfo));
    }

  }
}
#endregion
