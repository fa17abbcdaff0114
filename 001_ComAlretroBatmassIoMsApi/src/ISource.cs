/*
 * Defines the client and server sides of the gRPC service "ISource", which has three unary calls:
 * IsReady, Properties and ListServices. Each call is a static Method object that joins the service
 * name, the call name and a pair of protobuf marshallers. The client stubs and BindService share
 * these same objects, so both ends agree on the call path and on the encoding. A server subclasses
 * ISourceBase and registers it through BindService. A client's calls pass through ISourceClient's
 * CallInvoker, either blocking or asynchronous.
 */
#pragma warning disable 0414, 1591
#region Designer generated code

using grpc = global::Grpc.Core;

namespace Com.Alretro.Batmass.Io.Ms.Api {
  public static class ISource
  {
    /// <summary>
    /// The full service name. gRPC joins it with each call name into the path that client and
    /// server match on, for example "/com.alretro.batmass.io.ms.api.ISource/IsReady". If it
    /// changes, the service no longer matches peers built from the same schema.
    /// </summary>
    static readonly string __ServiceName = "com.alretro.batmass.io.ms.api.ISource";

    /// <summary>
    /// Messages that implement IBufferMessage are written straight into the context's buffer
    /// writer. CalculateSize gives the exact byte count, and that count is set as the payload
    /// length before any byte is written. Complete() with no argument then closes the payload.
    /// </summary>
    static void __Helper_SerializeMessage(global::Google.Protobuf.IMessage message, grpc::SerializationContext context)
    {
      if (message is global::Google.Protobuf.IBufferMessage)
      {
        context.SetPayloadLength(message.CalculateSize());
        global::Google.Protobuf.MessageExtensions.WriteTo(message, context.GetBufferWriter());
        context.Complete();
        return;
      }
      // Messages without buffer support are first copied whole into a new byte array, and that
      // array becomes the payload.
      context.Complete(global::Google.Protobuf.MessageExtensions.ToByteArray(message));
    }

    /// <summary>
    /// A static readonly field in a generic static class is computed once for each closed type T.
    /// The reflection check therefore runs once per message type, not once per call.
    /// </summary>
    static class __Helper_MessageCache<T>
    {
      public static readonly bool IsBufferMessage = global::System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(global::Google.Protobuf.IBufferMessage)).IsAssignableFrom(typeof(T));
    }

    /// <summary>
    /// The constraint T : IMessage&lt;T&gt; ties the parser to the type it returns. Buffer-capable
    /// types parse the payload in place as a ReadOnlySequence. Any other type parses from a new
    /// byte array that holds a copy of the payload.
    /// </summary>
    static T __Helper_DeserializeMessage<T>(grpc::DeserializationContext context, global::Google.Protobuf.MessageParser<T> parser) where T : global::Google.Protobuf.IMessage<T>
    {
      if (__Helper_MessageCache<T>.IsBufferMessage)
      {
        return parser.ParseFrom(context.PayloadAsReadOnlySequence());
      }
      return parser.ParseFrom(context.PayloadAsNewBuffer());
    }

    /// <summary>
    /// Six marshallers, one for each request and response type. Each pairs the shared serializer
    /// with a lambda that reads the payload through that type's static Parser.
    /// </summary>
    static readonly grpc::Marshaller<global::Com.Alretro.Batmass.Io.Ms.Api.IsReadyRequest> __Marshaller_com_alretro_batmass_io_ms_api_IsReadyRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Com.Alretro.Batmass.Io.Ms.Api.IsReadyRequest.Parser));
    static readonly grpc::Marshaller<global::Com.Alretro.Batmass.Io.Ms.Api.IsReadyResponse> __Marshaller_com_alretro_batmass_io_ms_api_IsReadyResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Com.Alretro.Batmass.Io.Ms.Api.IsReadyResponse.Parser));
    static readonly grpc::Marshaller<global::Com.Alretro.Batmass.Io.Ms.Api.SourceDescriptionRequest> __Marshaller_com_alretro_batmass_io_ms_api_SourceDescriptionRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Com.Alretro.Batmass.Io.Ms.Api.SourceDescriptionRequest.Parser));
    static readonly grpc::Marshaller<global::Com.Alretro.Batmass.Io.Ms.Api.SourceDescriptionResponse> __Marshaller_com_alretro_batmass_io_ms_api_SourceDescriptionResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Com.Alretro.Batmass.Io.Ms.Api.SourceDescriptionResponse.Parser));
    static readonly grpc::Marshaller<global::Com.Alretro.Batmass.Io.Ms.Api.ListServicesRequest> __Marshaller_com_alretro_batmass_io_ms_api_ListServicesRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Com.Alretro.Batmass.Io.Ms.Api.ListServicesRequest.Parser));
    static readonly grpc::Marshaller<global::Com.Alretro.Batmass.Io.Ms.Api.ListServicesResponse> __Marshaller_com_alretro_batmass_io_ms_api_ListServicesResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Com.Alretro.Batmass.Io.Ms.Api.ListServicesResponse.Parser));

    /// <summary>
    /// Unary means one request message and one response message. The client stubs and both
    /// BindService overloads use this object, so the name "IsReady" and the marshallers must stay
    /// in step with the schema.
    /// </summary>
    static readonly grpc::Method<global::Com.Alretro.Batmass.Io.Ms.Api.IsReadyRequest, global::Com.Alretro.Batmass.Io.Ms.Api.IsReadyResponse> __Method_IsReady = new grpc::Method<global::Com.Alretro.Batmass.Io.Ms.Api.IsReadyRequest, global::Com.Alretro.Batmass.Io.Ms.Api.IsReadyResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "IsReady",
        __Marshaller_com_alretro_batmass_io_ms_api_IsReadyRequest,
        __Marshaller_com_alretro_batmass_io_ms_api_IsReadyResponse);

    /// <summary>
    /// The call name is "Properties", but it carries SourceDescriptionRequest and
    /// SourceDescriptionResponse. Changing the string changes the path on the wire. Renaming the
    /// field does not.
    /// </summary>
    static readonly grpc::Method<global::Com.Alretro.Batmass.Io.Ms.Api.SourceDescriptionRequest, global::Com.Alretro.Batmass.Io.Ms.Api.SourceDescriptionResponse> __Method_Properties = new grpc::Method<global::Com.Alretro.Batmass.Io.Ms.Api.SourceDescriptionRequest, global::Com.Alretro.Batmass.Io.Ms.Api.SourceDescriptionResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "Properties",
        __Marshaller_com_alretro_batmass_io_ms_api_SourceDescriptionRequest,
        __Marshaller_com_alretro_batmass_io_ms_api_SourceDescriptionResponse);

    /// <summary>
    /// Same pattern for ListServices, with its own request and response marshallers.
    /// </summary>
    static readonly grpc::Method<global::Com.Alretro.Batmass.Io.Ms.Api.ListServicesRequest, global::Com.Alretro.Batmass.Io.Ms.Api.ListServicesResponse> __Method_ListServices = new grpc::Method<global::Com.Alretro.Batmass.Io.Ms.Api.ListServicesRequest, global::Com.Alretro.Batmass.Io.Ms.Api.ListServicesResponse>(
        grpc::MethodType.Unary,
        __ServiceName,
        "ListServices",
        __Marshaller_com_alretro_batmass_io_ms_api_ListServicesRequest,
        __Marshaller_com_alretro_batmass_io_ms_api_ListServicesResponse);

    /// <summary>Service descriptor</summary>
    public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
    {
      // Index 1 selects the second service in the file descriptor. If the services in
      // BatmassIoMsApiReflection are reordered, this points at a different service.
      get { return global::Com.Alretro.Batmass.Io.Ms.Api.BatmassIoMsApiReflection.Descriptor.Services[1]; }
    }

    /// <summary>Base class for server-side implementations of ISource</summary>
    [grpc::BindServiceMethod(typeof(ISource), "BindService")]
    public abstract partial class ISourceBase
    {
      /// <summary>
      /// The default handler answers with StatusCode.Unimplemented and an empty detail. A subclass
      /// that does not override IsReady gives clients an RpcException, not a response.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Com.Alretro.Batmass.Io.Ms.Api.IsReadyResponse> IsReady(global::Com.Alretro.Batmass.Io.Ms.Api.IsReadyRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Same Unimplemented default. An implementation must override this for Properties to return
      /// data.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Com.Alretro.Batmass.Io.Ms.Api.SourceDescriptionResponse> Properties(global::Com.Alretro.Batmass.Io.Ms.Api.SourceDescriptionRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

      /// <summary>
      /// Same Unimplemented default for ListServices.
      /// </summary>
      public virtual global::System.Threading.Tasks.Task<global::Com.Alretro.Batmass.Io.Ms.Api.ListServicesResponse> ListServices(global::Com.Alretro.Batmass.Io.Ms.Api.ListServicesRequest request, grpc::ServerCallContext context)
      {
        throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
      }

    }

    /// <summary>Client for ISource</summary>
    public partial class ISourceClient : grpc::ClientBase<ISourceClient>
    {
      /// <summary>Creates a new client for ISource</summary>
      /// <param name="channel">The channel to use to make remote calls.</param>
      public ISourceClient(grpc::ChannelBase channel) : base(channel)
      {
      }
      /// <summary>Creates a new client for ISource that uses a custom <c>CallInvoker</c>.</summary>
      /// <param name="callInvoker">The callInvoker to use to make remote calls.</param>
      public ISourceClient(grpc::CallInvoker callInvoker) : base(callInvoker)
      {
      }
      /// <summary>Protected parameterless constructor to allow creation of test doubles.</summary>
      protected ISourceClient() : base()
      {
      }
      /// <summary>Protected constructor to allow creation of configured clients.</summary>
      /// <param name="configuration">The client configuration.</param>
      protected ISourceClient(ClientBaseConfiguration configuration) : base(configuration)
      {
      }

      /// <summary>
      /// Packs the headers, deadline and cancellation token into CallOptions and hands off to the
      /// overload below. All blocking IsReady calls therefore share one path. A null deadline means
      /// the client sets no time limit.
      /// </summary>
      public virtual global::Com.Alretro.Batmass.Io.Ms.Api.IsReadyResponse IsReady(global::Com.Alretro.Batmass.Io.Ms.Api.IsReadyRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return IsReady(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Com.Alretro.Batmass.Io.Ms.Api.IsReadyResponse IsReady(global::Com.Alretro.Batmass.Io.Ms.Api.IsReadyRequest request, grpc::CallOptions options)
      {
        // Blocks the calling thread until the response arrives, and reports failure statuses as an
        // RpcException. A null host leaves the channel's own target in effect.
        return CallInvoker.BlockingUnaryCall(__Method_IsReady, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Com.Alretro.Batmass.Io.Ms.Api.IsReadyResponse> IsReadyAsync(global::Com.Alretro.Batmass.Io.Ms.Api.IsReadyRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return IsReadyAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Com.Alretro.Batmass.Io.Ms.Api.IsReadyResponse> IsReadyAsync(global::Com.Alretro.Batmass.Io.Ms.Api.IsReadyRequest request, grpc::CallOptions options)
      {
        // Returns at once. The response, the headers and the status arrive later through the
        // returned AsyncUnaryCall.
        return CallInvoker.AsyncUnaryCall(__Method_IsReady, null, options, request);
      }
      public virtual global::Com.Alretro.Batmass.Io.Ms.Api.SourceDescriptionResponse Properties(global::Com.Alretro.Batmass.Io.Ms.Api.SourceDescriptionRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return Properties(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Com.Alretro.Batmass.Io.Ms.Api.SourceDescriptionResponse Properties(global::Com.Alretro.Batmass.Io.Ms.Api.SourceDescriptionRequest request, grpc::CallOptions options)
      {
        // Sends the request on the "Properties" path through the same CallInvoker as the other
        // calls.
        return CallInvoker.BlockingUnaryCall(__Method_Properties, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Com.Alretro.Batmass.Io.Ms.Api.SourceDescriptionResponse> PropertiesAsync(global::Com.Alretro.Batmass.Io.Ms.Api.SourceDescriptionRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return PropertiesAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Com.Alretro.Batmass.Io.Ms.Api.SourceDescriptionResponse> PropertiesAsync(global::Com.Alretro.Batmass.Io.Ms.Api.SourceDescriptionRequest request, grpc::CallOptions options)
      {
        // Asynchronous form of Properties, with the same options handling as IsReadyAsync.
        return CallInvoker.AsyncUnaryCall(__Method_Properties, null, options, request);
      }
      public virtual global::Com.Alretro.Batmass.Io.Ms.Api.ListServicesResponse ListServices(global::Com.Alretro.Batmass.Io.Ms.Api.ListServicesRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListServices(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual global::Com.Alretro.Batmass.Io.Ms.Api.ListServicesResponse ListServices(global::Com.Alretro.Batmass.Io.Ms.Api.ListServicesRequest request, grpc::CallOptions options)
      {
        // Blocking ListServices; failures surface as an RpcException, as with the other blocking
        // calls.
        return CallInvoker.BlockingUnaryCall(__Method_ListServices, null, options, request);
      }
      public virtual grpc::AsyncUnaryCall<global::Com.Alretro.Batmass.Io.Ms.Api.ListServicesResponse> ListServicesAsync(global::Com.Alretro.Batmass.Io.Ms.Api.ListServicesRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
      {
        return ListServicesAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
      }
      public virtual grpc::AsyncUnaryCall<global::Com.Alretro.Batmass.Io.Ms.Api.ListServicesResponse> ListServicesAsync(global::Com.Alretro.Batmass.Io.Ms.Api.ListServicesRequest request, grpc::CallOptions options)
      {
        // Asynchronous ListServices; the result arrives through the returned AsyncUnaryCall.
        return CallInvoker.AsyncUnaryCall(__Method_ListServices, null, options, request);
      }
      /// <summary>Creates a new instance of client from given <c>ClientBaseConfiguration</c>.</summary>
      protected override ISourceClient NewInstance(ClientBaseConfiguration configuration)
      {
        // ClientBase calls this when it derives a client with changed configuration, so the
        // override must return this same client type.
        return new ISourceClient(configuration);
      }
    }

    /// <summary>Creates service definition that can be registered with a server</summary>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static grpc::ServerServiceDefinition BindService(ISourceBase serviceImpl)
    {
      // Maps each Method object to the matching instance method of serviceImpl. The method groups
      // are read from serviceImpl directly, so this overload needs a real instance.
      return grpc::ServerServiceDefinition.CreateBuilder()
          .AddMethod(__Method_IsReady, serviceImpl.IsReady)
          .AddMethod(__Method_Properties, serviceImpl.Properties)
          .AddMethod(__Method_ListServices, serviceImpl.ListServices).Build();
    }

    /// <summary>Register service method with a service binder with or without implementation. Useful when customizing the service binding logic.
    /// Note: this method is part of an experimental API that can change or be removed without any prior notice.</summary>
    /// <param name="serviceBinder">Service methods will be bound by calling <c>AddMethod</c> on this object.</param>
    /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
    public static void BindService(grpc::ServiceBinderBase serviceBinder, ISourceBase serviceImpl)
    {
      // A null serviceImpl registers each of the three calls with a null handler. A binder can
      // then learn the call shapes without any implementation.
      serviceBinder.AddMethod(__Method_IsReady, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Com.Alretro.Batmass.Io.Ms.Api.IsReadyRequest, global::Com.Alretro.Batmass.Io.Ms.Api.IsReadyResponse>(serviceImpl.IsReady));
      serviceBinder.AddMethod(__Method_Properties, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Com.Alretro.Batmass.Io.Ms.Api.SourceDescriptionRequest, global::Com.Alretro.Batmass.Io.Ms.Api.SourceDescriptionResponse>(serviceImpl.Properties));
      serviceBinder.AddMethod(__Method_ListServices, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Com.Alretro.Batmass.Io.Ms.Api.ListServicesRequest, global::Com.Alretro.Batmass.Io.Ms.Api.ListServicesResponse>(serviceImpl.ListServices));
    }

  }
}
#endregion
