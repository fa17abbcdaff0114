#pragma warning disable 0414, 1591
#region Designer generated code

using grpc = global::Grpc.Core;

namespace Com.Alretro.Batmass.Io.Ms.Api {
  public static class ISvcMsFramesIndexed
  {
    static readonly string __ServiceName = "com.alretro.batmass.io.ms.api.ISvcMsFramesIndexed";

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Com.Alretro.Batmass.Io.Ms.Api.FramesCountRequest> __Marshaller_com_alretro_batmass_io_ms_api_FramesCountRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Com.Alretro.Batmass.Io.Ms.Api.FramesCountRequest.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Com.Alretro.Batmass.Io.Ms.Api.FramesCountResponse> __Marshaller_com_alretro_batmass_io_ms_api_FramesCountResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Com.Alretro.Batmass.Io.Ms.Api.FramesCountResponse.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Com.Alretro.Batmass.Io.Ms.Api.GetFramesByIndexRequest> __Marshaller_com_alretro_batmass_io_ms_api_GetFramesByIndexRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Com.Alretro.Batmass.Io.Ms.Api.GetFramesByIndexRequest.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Com.Alretro.Batmass.Io.Ms.Api.GetFramesResponse> __Marshaller_com_alretro_batmass_io_ms_api_GetFramesResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Com.Alretro.Batmass.Io.Ms.Api.GetFramesResponse.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Com.Alretro.Batmass.Io.Ms.Api.SupportedOptionsRequest> __Marshaller_com_alretro_batmass_io_ms_api_SupportedOptionsRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Com.Alretro.Batmass.Io.Ms.Api.SupportedOptionsRequest.Parser));
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Marshaller<global::Com.Alretro.Batmass.Io.Ms.Api.SupportedOptionsResponse> __Marshaller_com_alretro_batmass_io_ms_api_SupportedOptionsResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Com.Alretro.Batmass.Io.Ms.Api.SupportedOptionsResponse.Parser));

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Com.Alretro.Batmass.Io.Ms.Api.FramesCountRequest, global::Com.Alretro.Batmass.Io.Ms.Api.FramesCountResponse> __Method_FramesCount = new grpc::Method<global::Com.Alretro.Batmass.Io.Ms.Api.FramesCountRequest, global::Com.Alretro.Batmass.Io.Ms.Api.FramesCountResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "FramesCount",
        __Marshaller_com_alretro_batmass_io_ms_api_FramesCountRequest,
        __Marshaller_com_alretro_batmass_io_ms_api_FramesCountResponse);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Com.Alretro.Batmass.Io.Ms.Api.GetFramesByIndexRequest, global::Com.Alretro.Batmass.Io.Ms.Api.GetFramesResponse> __Method_GetFramesByIndex = new grpc::Method<global::Com.Alretro.Batmass.Io.Ms.Api.GetFramesByIndexRequest, global::Com.Alretro.Batmass.Io.Ms.Api.GetFramesResponse>(
        grpc::MethodType.ServerStreaming,
        __ServiceName,
        "GetFramesByIndex",
        __Marshaller_com_alretro_batmass_io_ms_api_GetFramesByIndexRequest,
        __Marshaller_com_alretro_batmass_io_ms_api_GetFramesResponse);

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static readonly grpc::Method<global::Com.Alretro.Batmass.Io.Ms.Api.SupportedOptionsRequest, global::Com.Alretro.Batmass.Io.Ms.Api.SupportedOptionsResponse> __Method_SupportedOptions = new grpc::Method<global::Com.Alretro.Batmass.Io.Ms.Api.SupportedOptionsRequest, global::Com.Alretro.Batmass.Io.Ms.Api.SupportedOptionsResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "SupportedOptions",
        __Marshaller_com_alretro_batmass_io_ms_api_SupportedOptionsRequest,
        __Marshaller_com_alretro_batmass_io_ms_api_SupportedOptionsResponse);

    /// <summary>Service descriptor</summary>
    public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
    {
      get { return global::Com.Alretro.Batmass.Io.Ms.Api.BatmassIoMsApiReflection.Descriptor.Services[3]; }
    }

    /// <summary>Base class for server-side implementations of ISvcMsFramesIndexed</summary>
    [grpc::BindServiceMethod(typeof(ISvcMsFramesIndexed), "BindService")]
    public abstract class ISvcMsFramesIndexedBase
    {
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Com.Alretro.Batmass.Io.Ms.Api.FramesCountResponse> FramesCount(global::Com.Alretro.Batmass.Io.Ms.Api.FramesCountRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task GetFramesByIndex(global::Com.Alretro.Batmass.Io.Ms.Api.GetFramesByIndexRequest request, grpc::IServerStreamWriter<global::Com.Alretro.Batmass.Io.Ms.Api.GetFramesResponse> responseStream, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::System.Threading.Tasks.Task<global::Com.Alretro.Batmass.Io.Ms.Api.SupportedOptionsResponse> SupportedOptions(global::Com.Alretro.Batmass.Io.Ms.Api.SupportedOptionsRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

    }

    /// <summary>Client for ISvcMsFramesIndexed</summary>
    public class ISvcMsFramesIndexedClient : grpc::ClientBase<ISvcMsFramesIndexedClient>
    {
      /// <summary>Creates a new client for ISvcMsFramesIndexed</summary>
      /// <param name="channel">The channel to use to make remote calls.</param>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public ISvcMsFramesIndexedClient(grpc::ChannelBase channel) : base(channel)
      {
      }
      /// <summary>Creates a new client for ISvcMsFramesIndexed that uses a custom <c>CallInvoker</c>.</summary>
      /// <param name="callInvoker">The callInvoker to use to make remote calls.</param>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public ISvcMsFramesIndexedClient(grpc::CallInvoker callInvoker) : base(callInvoker)
      {
      }
      /// <summary>Protected parameterless constructor to allow creation of test doubles.</summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      protected ISvcMsFramesIndexedClient() : base()
      {
      }
      /// <summary>Protected constructor to allow creation of configured clients.</summary>
      /// <param name="configuration">The client configuration.</param>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      protected ISvcMsFramesIndexedClient(ClientBaseConfiguration configuration) : base(configuration)
      {
      }

      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Com.Alretro.Batmass.Io.Ms.Api.FramesCountResponse FramesCount(global::Com.Alretro.Batmass.Io.Ms.Api.FramesCountRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return FramesCount(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Com.Alretro.Batmass.Io.Ms.Api.FramesCountResponse FramesCount(global::Com.Alretro.Batmass.Io.Ms.Api.FramesCountRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_FramesCount, null, options, request);
      }

      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Com.Alretro.Batmass.Io.Ms.Api.FramesCountResponse> FramesCountAsync(global::Com.Alretro.Batmass.Io.Ms.Api.FramesCountRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return FramesCountAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Com.Alretro.Batmass.Io.Ms.Api.FramesCountResponse> FramesCountAsync(global::Com.Alretro.Batmass.Io.Ms.Api.FramesCountRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_FramesCount, null, options, request);
      }

      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncServerStreamingCall<global::Com.Alretro.Batmass.Io.Ms.Api.GetFramesResponse> GetFramesByIndex(global::Com.Alretro.Batmass.Io.Ms.Api.GetFramesByIndexRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return GetFramesByIndex(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncServerStreamingCall<global::Com.Alretro.Batmass.Io.Ms.Api.GetFramesResponse> GetFramesByIndex(global::Com.Alretro.Batmass.Io.Ms.Api.GetFramesByIndexRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncServerStreamingCall(__Method_GetFramesByIndex, null, options, request);
      }

      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Com.Alretro.Batmass.Io.Ms.Api.SupportedOptionsResponse SupportedOptions(global::Com.Alretro.Batmass.Io.Ms.Api.SupportedOptionsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SupportedOptions(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual global::Com.Alretro.Batmass.Io.Ms.Api.SupportedOptionsResponse SupportedOptions(global::Com.Alretro.Batmass.Io.Ms.Api.SupportedOptionsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.BlockingUnaryCall(__Method_SupportedOptions, null, options, request);
      }

      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Com.Alretro.Batmass.Io.Ms.Api.SupportedOptionsResponse> SupportedOptionsAsync(global::Com.Alretro.Batmass.Io.Ms.Api.SupportedOptionsRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return SupportedOptionsAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      public virtual grpc::AsyncUnaryCall<global::Com.Alretro.Batmass.Io.Ms.Api.SupportedOptionsResponse> SupportedOptionsAsync(global::Com.Alretro.Batmass.Io.Ms.Api.SupportedOptionsRequest request, grpc::CallOptions options)
      {
        return CallInvoker.AsyncUnaryCall(__Method_SupportedOptions, null, options, request);
      }
      /// <summary>Creates a new instance of client from given <c>ClientBaseConfiguration</c>.</summary>
      [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
      protected override ISvcMsFramesIndexedClient NewInstance(ClientBaseConfiguration configuration)
      {
        return new ISvcMsFramesIndexedClient(configuration);
      }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static void __Helper_SerializeMessage(global::Google.Protobuf.IMessage message, grpc::SerializationContext context)
    {
      #if !GRPC_DISABLE_PROTOBUF_BUFFER_SERIALIZATION
      if (message is global::Google.Protobuf.IBufferMessage)
      {
        context.SetPayloadLength(message.CalculateSize());
        global::Google.Protobuf.MessageExtensions.WriteTo(message, context.GetBufferWriter());
        context.Complete();
        return;
      }
      #endif
      context.Complete(global::Google.Protobuf.MessageExtensions.ToByteArray(message));
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static class __Helper_MessageCache<T>
    {
      public static readonly bool IsBufferMessage = global::System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(global::Google.Protobuf.IBufferMessage)).IsAssignableFrom(typeof(T));
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    static T __Helper_DeserializeMessage<T>(grpc::DeserializationContext context, global::Google.Protobuf.MessageParser<T> parser) where T : global::Google.Protobuf.IMessage<T>
    {
      #if !GRPC_DISABLE_PROTOBUF_BUFFER_SERIALIZATION
      if (__Helper_MessageCache<T>.IsBufferMessage)
      {
        return parser.ParseFrom(context.PayloadAsReadOnlySequence());
      }
      #endif
      return parser.ParseFrom(context.PayloadAsNewBuffer());
    }

    /// <summary>Creates service definition that can be registered with a server</summary>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    public static grpc::ServerServiceDefinition BindService(ISvcMsFramesIndexedBase serviceImpl)
    {
      return grpc::ServerServiceDefinition.CreateBuilder()
          .AddMethod(__Method_FramesCount, serviceImpl.FramesCount)
          .AddMethod(__Method_GetFramesByIndex, serviceImpl.GetFramesByIndex)
          .AddMethod(__Method_SupportedOptions, serviceImpl.SupportedOptions).Build();
    }

    /// <summary>Register service method with a service binder with or without implementation. Useful when customizing the service binding logic.
    /// Note: this method is part of an experimental API that can change or be removed without any prior notice.</summary>
    /// <param name="serviceBinder">Service methods will be bound by calling <c>AddMethod</c> on this object.</param>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    public static void BindService(grpc::ServiceBinderBase serviceBinder, ISvcMsFramesIndexedBase serviceImpl)
    {
      serviceBinder.AddMethod(__Method_FramesCount, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Com.Alretro.Batmass.Io.Ms.Api.FramesCountRequest, global::Com.Alretro.Batmass.Io.Ms.Api.FramesCountResponse>(serviceImpl.FramesCount));
      serviceBinder.AddMethod(__Method_GetFramesByIndex, serviceImpl == null ? null : new grpc::ServerStreamingServerMethod<global::Com.Alretro.Batmass.Io.Ms.Api.GetFramesByIndexRequest, global::Com.Alretro.Batmass.Io.Ms.Api.GetFramesResponse>(serviceImpl.GetFramesByIndex));
      serviceBinder.AddMethod(__Method_SupportedOptions, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Com.Alretro.Batmass.Io.Ms.Api.SupportedOptionsRequest, global::Com.Alretro.Batmass.Io.Ms.Api.SupportedOptionsResponse>(serviceImpl.SupportedOptions));
    }

  }
}
#endregion
