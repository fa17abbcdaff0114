/*
 * Defines the gRPC contract for a remote service with four unary calls (Check, Open, Close and
 * SelectDataSource) and provides both the server side and the client side of it. Shared static
 * Method descriptors pair each call name with the service name and with marshallers. The
 * marshallers are built from two helpers: one writes a protobuf message into the outgoing payload,
 * and one parses the incoming payload back into a message. Servers subclass ISourceFactoryBase and
 * register it through BindService, which maps each descriptor to the matching override. Clients
 * use ISourceFactoryClient, whose methods pass the same descriptors to a CallInvoker, so names,
 * request types and response types agree on both ends of the wire.
 */
#pragma warning disable 0414, 1591
#region Designer generated code

using grpc = global::Grpc.Core;

namespace Com.Alretro.Batmass.Io.Ms.Api {
/// <summary>
/// Static holder for everything both ends share: the service name, the marshallers, the method
/// descriptors, the server base class, the client class and the binding methods. The descriptor
/// fields are static readonly, so they are built once when the class is first used and then reused
/// by every call.
/// </summary>
public static class ISourceFactory
{
  /// <summary>
  /// Client and server build each call path from this name plus the method name, e.g.
  /// "/com.alretro.batmass.io.ms.api.ISourceFactory/Check". It must match the service declared in
  /// the proto exactly, or calls fail with Unimplemented.
  /// </summary>
  static readonly string __ServiceName = "com.alretro.batmass.io.ms.api.ISourceFactory";

  /// <summary>
  /// Serializer used by every marshaller below. It takes the buffer-writer path when the message
  /// supports it, and otherwise falls back to a single byte array. Either way the context is
  /// completed exactly once per message.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
  static void __Helper_SerializeMessage(global::Google.Protobuf.IMessage message, grpc::SerializationContext context)
  {
    // Messages implementing IBufferMessage can write straight into the transport's buffer, which
    // avoids building an intermediate array first.
    if (message is global::Google.Protobuf.IBufferMessage)
    {
      // The length is declared before any bytes are written, because the writer needs the payload
      // size up front, for example to size its buffer.
      context.SetPayloadLength(message.CalculateSize());
      // Writes the encoded message into the buffer writer that the context hands out, which only
      // makes sense after the length has been set above.
      global::Google.Protobuf.MessageExtensions.WriteTo(message, context.GetBufferWriter());
      // Completing with no argument marks the bytes already written as the whole payload.
      context.Complete();
      // The early return keeps the fallback below from completing the same context a second time.
      return;
    }
    // Fallback for messages without buffer support: the whole message is encoded into a new byte
    // array, and that array is passed as the complete payload.
    context.Complete(global::Google.Protobuf.MessageExtensions.ToByteArray(message));
  }

  /// <summary>
  /// Per-type cache: each closed generic type T gets its own static field, so the reflection check
  /// runs once for each message type instead of once for each message.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
  static class __Helper_MessageCache<T>
  {
    /// <summary>
    /// True when T can be assigned to IBufferMessage, meaning it can be parsed from a read-only
    /// sequence without copying.
    /// </summary>
    public static readonly bool IsBufferMessage = global::System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(global::Google.Protobuf.IBufferMessage)).IsAssignableFrom(typeof(T));
  }

  /// <summary>
  /// Deserializer used by every marshaller below. It picks the parse route from the cached flag for
  /// T, and the given parser builds the message.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
  static T __Helper_DeserializeMessage<T>(grpc::DeserializationContext context, global::Google.Protobuf.MessageParser<T> parser) where T : global::Google.Protobuf.IMessage<T>
  {
    if (__Helper_MessageCache<T>.IsBufferMessage)
    {
      // Parses directly over the received payload segments without first copying them into one
      // array.
      return parser.ParseFrom(context.PayloadAsReadOnlySequence());
    }
    // Otherwise the payload is copied into a newly allocated array, and the message is parsed from
    // that copy.
    return parser.ParseFrom(context.PayloadAsNewBuffer());
  }

  /// <summary>
  /// One marshaller per message type, each pairing the shared serializer with a parser for that
  /// type. The OpenRequest marshaller is used by two calls, Check and Open, because both take an
  /// OpenRequest.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
  static readonly grpc::Marshaller<global::Com.Alretro.Batmass.Io.Ms.Api.OpenRequest> __Marshaller_com_alretro_batmass_io_ms_api_OpenRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Com.Alretro.Batmass.Io.Ms.Api.OpenRequest.Parser));
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
  static readonly grpc::Marshaller<global::Com.Alretro.Batmass.Io.Ms.Api.CheckResponse> __Marshaller_com_alretro_batmass_io_ms_api_CheckResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Com.Alretro.Batmass.Io.Ms.Api.CheckResponse.Parser));
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
  static readonly grpc::Marshaller<global::Com.Alretro.Batmass.Io.Ms.Api.OpenResponse> __Marshaller_com_alretro_batmass_io_ms_api_OpenResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Com.Alretro.Batmass.Io.Ms.Api.OpenResponse.Parser));
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
  static readonly grpc::Marshaller<global::Com.Alretro.Batmass.Io.Ms.Api.CloseRequest> __Marshaller_com_alretro_batmass_io_ms_api_CloseRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Com.Alretro.Batmass.Io.Ms.Api.CloseRequest.Parser));
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
  static readonly grpc::Marshaller<global::Com.Alretro.Batmass.Io.Ms.Api.CloseResponse> __Marshaller_com_alretro_batmass_io_ms_api_CloseResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Com.Alretro.Batmass.Io.Ms.Api.CloseResponse.Parser));
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
  static readonly grpc::Marshaller<global::Com.Alretro.Batmass.Io.Ms.Api.SelectSourceRequest> __Marshaller_com_alretro_batmass_io_ms_api_SelectSourceRequest = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Com.Alretro.Batmass.Io.Ms.Api.SelectSourceRequest.Parser));
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
  static readonly grpc::Marshaller<global::Com.Alretro.Batmass.Io.Ms.Api.SelectSourceResponse> __Marshaller_com_alretro_batmass_io_ms_api_SelectSourceResponse = grpc::Marshallers.Create(__Helper_SerializeMessage, context => __Helper_DeserializeMessage(context, global::Com.Alretro.Batmass.Io.Ms.Api.SelectSourceResponse.Parser));

  /// <summary>
  /// Descriptor for Check: a unary call whose request type is OpenRequest, the same as Open, but
  /// whose reply is a CheckResponse. Its full path is the service name plus "Check".
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
  static readonly grpc::Method<global::Com.Alretro.Batmass.Io.Ms.Api.OpenRequest, global::Com.Alretro.Batmass.Io.Ms.Api.CheckResponse> __Method_Check = new grpc::Method<global::Com.Alretro.Batmass.Io.Ms.Api.OpenRequest, global::Com.Alretro.Batmass.Io.Ms.Api.CheckResponse>(
      grpc::MethodType.Unary,
      __ServiceName,
      "Check",
      __Marshaller_com_alretro_batmass_io_ms_api_OpenRequest,
      __Marshaller_com_alretro_batmass_io_ms_api_CheckResponse);

  /// <summary>
  /// Descriptor for Open: a unary call from OpenRequest to OpenResponse, using the shared
  /// OpenRequest marshaller.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
  static readonly grpc::Method<global::Com.Alretro.Batmass.Io.Ms.Api.OpenRequest, global::Com.Alretro.Batmass.Io.Ms.Api.OpenResponse> __Method_Open = new grpc::Method<global::Com.Alretro.Batmass.Io.Ms.Api.OpenRequest, global::Com.Alretro.Batmass.Io.Ms.Api.OpenResponse>(
      grpc::MethodType.Unary,
      __ServiceName,
      "Open",
      __Marshaller_com_alretro_batmass_io_ms_api_OpenRequest,
      __Marshaller_com_alretro_batmass_io_ms_api_OpenResponse);

  /// <summary>
  /// Descriptor for Close: a unary call from CloseRequest to CloseResponse.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
  static readonly grpc::Method<global::Com.Alretro.Batmass.Io.Ms.Api.CloseRequest, global::Com.Alretro.Batmass.Io.Ms.Api.CloseResponse> __Method_Close = new grpc::Method<global::Com.Alretro.Batmass.Io.Ms.Api.CloseRequest, global::Com.Alretro.Batmass.Io.Ms.Api.CloseResponse>(
      grpc::MethodType.Unary,
      __ServiceName,
      "Close",
      __Marshaller_com_alretro_batmass_io_ms_api_CloseRequest,
      __Marshaller_com_alretro_batmass_io_ms_api_CloseResponse);

  /// <summary>
  /// Descriptor for SelectDataSource. The wire name "SelectDataSource" differs from its message
  /// types, SelectSourceRequest and SelectSourceResponse, so renaming either side alone would break
  /// the match with the peer.
  /// </summary>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
  static readonly grpc::Method<global::Com.Alretro.Batmass.Io.Ms.Api.SelectSourceRequest, global::Com.Alretro.Batmass.Io.Ms.Api.SelectSourceResponse> __Method_SelectDataSource = new grpc::Method<global::Com.Alretro.Batmass.Io.Ms.Api.SelectSourceRequest, global::Com.Alretro.Batmass.Io.Ms.Api.SelectSourceResponse>(
      grpc::MethodType.Unary,
      __ServiceName,
      "SelectDataSource",
      __Marshaller_com_alretro_batmass_io_ms_api_SelectSourceRequest,
      __Marshaller_com_alretro_batmass_io_ms_api_SelectSourceResponse);

  /// <summary>Service descriptor</summary>
  public static global::Google.Protobuf.Reflection.ServiceDescriptor Descriptor
  {
    // Takes the first service declared in the file descriptor, so this only points at the right
    // service while ISourceFactory is the first service in that file.
    get { return global::Com.Alretro.Batmass.Io.Ms.Api.BatmassIoMsApiReflection.Descriptor.Services[0]; }
  }

  /// <summary>Base class for server-side implementations of ISourceFactory</summary>
  [grpc::BindServiceMethod(typeof(ISourceFactory), "BindService")]
  public abstract class ISourceFactoryBase
  {
    /// <summary>
    /// Server handlers are virtual and, by default, reject the call with StatusCode.Unimplemented.
    /// A subclass overrides only the calls it supports, and clients get that status for the rest.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    public virtual global::System.Threading.Tasks.Task<global::Com.Alretro.Batmass.Io.Ms.Api.CheckResponse> Check(global::Com.Alretro.Batmass.Io.Ms.Api.OpenRequest request, grpc::ServerCallContext context)
    {
      // The status message is empty, so a caller sees only the Unimplemented code.
      throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
    }

    /// <summary>
    /// Default Open handler: it fails the same way until it is overridden.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    public virtual global::System.Threading.Tasks.Task<global::Com.Alretro.Batmass.Io.Ms.Api.OpenResponse> Open(global::Com.Alretro.Batmass.Io.Ms.Api.OpenRequest request, grpc::ServerCallContext context)
    {
      throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
    }

    /// <summary>
    /// Default Close handler: it fails the same way until it is overridden.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    public virtual global::System.Threading.Tasks.Task<global::Com.Alretro.Batmass.Io.Ms.Api.CloseResponse> Close(global::Com.Alretro.Batmass.Io.Ms.Api.CloseRequest request, grpc::ServerCallContext context)
    {
      throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
    }

    /// <summary>
    /// Default SelectDataSource handler: it fails the same way until it is overridden.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    public virtual global::System.Threading.Tasks.Task<global::Com.Alretro.Batmass.Io.Ms.Api.SelectSourceResponse> SelectDataSource(global::Com.Alretro.Batmass.Io.Ms.Api.SelectSourceRequest request, grpc::ServerCallContext context)
    {
      throw new grpc::RpcException(new grpc::Status(grpc::StatusCode.Unimplemented, ""));
    }

  }

  /// <summary>Client for ISourceFactory</summary>
  public class ISourceFactoryClient : grpc::ClientBase<ISourceFactoryClient>
  {
    /// <summary>Creates a new client for ISourceFactory</summary>
    /// <param name="channel">The channel to use to make remote calls.</param>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    public ISourceFactoryClient(grpc::ChannelBase channel) : base(channel)
    {
    }
    /// <summary>Creates a new client for ISourceFactory that uses a custom <c>CallInvoker</c>.</summary>
    /// <param name="callInvoker">The callInvoker to use to make remote calls.</param>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    public ISourceFactoryClient(grpc::CallInvoker callInvoker) : base(callInvoker)
    {
    }
    /// <summary>Protected parameterless constructor to allow creation of test doubles.</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    protected ISourceFactoryClient() : base()
    {
    }
    /// <summary>Protected constructor to allow creation of configured clients.</summary>
    /// <param name="configuration">The client configuration.</param>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    protected ISourceFactoryClient(ClientBaseConfiguration configuration) : base(configuration)
    {
    }

    /// <summary>
    /// Each call has four client overloads: blocking and async, each taking either loose headers,
    /// deadline and token, or a prepared CallOptions. The loose-argument forms only bundle their
    /// arguments into CallOptions and forward, so any behaviour change belongs in the CallOptions
    /// forms.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    public virtual global::Com.Alretro.Batmass.Io.Ms.Api.CheckResponse Check(global::Com.Alretro.Batmass.Io.Ms.Api.OpenRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
    {
      // A null headers or deadline here simply means none is set. The default token never cancels.
      return Check(request, new grpc::CallOptions(headers, deadline, cancellationToken));
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    public virtual global::Com.Alretro.Batmass.Io.Ms.Api.CheckResponse Check(global::Com.Alretro.Batmass.Io.Ms.Api.OpenRequest request, grpc::CallOptions options)
    {
      // Blocks the calling thread until the reply arrives or the call fails. A failure surfaces as
      // an RpcException. The null host lets the channel choose the target.
      return CallInvoker.BlockingUnaryCall(__Method_Check, null, options, request);
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    public virtual grpc::AsyncUnaryCall<global::Com.Alretro.Batmass.Io.Ms.Api.CheckResponse> CheckAsync(global::Com.Alretro.Batmass.Io.Ms.Api.OpenRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
    {
      // Same bundling of headers, deadline and token as the blocking form, forwarded to the async
      // overload.
      return CheckAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    public virtual grpc::AsyncUnaryCall<global::Com.Alretro.Batmass.Io.Ms.Api.CheckResponse> CheckAsync(global::Com.Alretro.Batmass.Io.Ms.Api.OpenRequest request, grpc::CallOptions options)
    {
      // Returns at once with an AsyncUnaryCall handle. The reply, or an RpcException, comes when
      // that handle is awaited, and the handle also exposes headers and status.
      return CallInvoker.AsyncUnaryCall(__Method_Check, null, options, request);
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    public virtual global::Com.Alretro.Batmass.Io.Ms.Api.OpenResponse Open(global::Com.Alretro.Batmass.Io.Ms.Api.OpenRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
    {
      return Open(request, new grpc::CallOptions(headers, deadline, cancellationToken));
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    public virtual global::Com.Alretro.Batmass.Io.Ms.Api.OpenResponse Open(global::Com.Alretro.Batmass.Io.Ms.Api.OpenRequest request, grpc::CallOptions options)
    {
      // Blocking Open. It uses the same request type as Check but is a separate path on the
      // server, so the two are routed to different handlers.
      return CallInvoker.BlockingUnaryCall(__Method_Open, null, options, request);
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    public virtual grpc::AsyncUnaryCall<global::Com.Alretro.Batmass.Io.Ms.Api.OpenResponse> OpenAsync(global::Com.Alretro.Batmass.Io.Ms.Api.OpenRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
    {
      return OpenAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    public virtual grpc::AsyncUnaryCall<global::Com.Alretro.Batmass.Io.Ms.Api.OpenResponse> OpenAsync(global::Com.Alretro.Batmass.Io.Ms.Api.OpenRequest request, grpc::CallOptions options)
    {
      // Async Open. It returns immediately with a handle, just like CheckAsync.
      return CallInvoker.AsyncUnaryCall(__Method_Open, null, options, request);
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    public virtual global::Com.Alretro.Batmass.Io.Ms.Api.CloseResponse Close(global::Com.Alretro.Batmass.Io.Ms.Api.CloseRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
    {
      return Close(request, new grpc::CallOptions(headers, deadline, cancellationToken));
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    public virtual global::Com.Alretro.Batmass.Io.Ms.Api.CloseResponse Close(global::Com.Alretro.Batmass.Io.Ms.Api.CloseRequest request, grpc::CallOptions options)
    {
      // Blocking Close through the Close descriptor. No call order with Open is enforced in this
      // code; any such rule belongs to the server.
      return CallInvoker.BlockingUnaryCall(__Method_Close, null, options, request);
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    public virtual grpc::AsyncUnaryCall<global::Com.Alretro.Batmass.Io.Ms.Api.CloseResponse> CloseAsync(global::Com.Alretro.Batmass.Io.Ms.Api.CloseRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
    {
      return CloseAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    public virtual grpc::AsyncUnaryCall<global::Com.Alretro.Batmass.Io.Ms.Api.CloseResponse> CloseAsync(global::Com.Alretro.Batmass.Io.Ms.Api.CloseRequest request, grpc::CallOptions options)
    {
      // Async Close through the same descriptor.
      return CallInvoker.AsyncUnaryCall(__Method_Close, null, options, request);
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    public virtual global::Com.Alretro.Batmass.Io.Ms.Api.SelectSourceResponse SelectDataSource(global::Com.Alretro.Batmass.Io.Ms.Api.SelectSourceRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
    {
      return SelectDataSource(request, new grpc::CallOptions(headers, deadline, cancellationToken));
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    public virtual global::Com.Alretro.Batmass.Io.Ms.Api.SelectSourceResponse SelectDataSource(global::Com.Alretro.Batmass.Io.Ms.Api.SelectSourceRequest request, grpc::CallOptions options)
    {
      // Blocking SelectDataSource through its descriptor, on the wire path ending in
      // "SelectDataSource".
      return CallInvoker.BlockingUnaryCall(__Method_SelectDataSource, null, options, request);
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    public virtual grpc::AsyncUnaryCall<global::Com.Alretro.Batmass.Io.Ms.Api.SelectSourceResponse> SelectDataSourceAsync(global::Com.Alretro.Batmass.Io.Ms.Api.SelectSourceRequest request, grpc::Metadata headers = null, global::System.DateTime? deadline = null, global::System.Threading.CancellationToken cancellationToken = default(global::System.Threading.CancellationToken))
    {
      return SelectDataSourceAsync(request, new grpc::CallOptions(headers, deadline, cancellationToken));
    }
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    public virtual grpc::AsyncUnaryCall<global::Com.Alretro.Batmass.Io.Ms.Api.SelectSourceResponse> SelectDataSourceAsync(global::Com.Alretro.Batmass.Io.Ms.Api.SelectSourceRequest request, grpc::CallOptions options)
    {
      // Async SelectDataSource through the same descriptor.
      return CallInvoker.AsyncUnaryCall(__Method_SelectDataSource, null, options, request);
    }
    /// <summary>Creates a new instance of client from given <c>ClientBaseConfiguration</c>.</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
    protected override ISourceFactoryClient NewInstance(ClientBaseConfiguration configuration)
    {
      // The base client calls this when it needs a copy with changed settings, such as WithHost,
      // so the copy keeps this concrete client type.
      return new ISourceFactoryClient(configuration);
    }
  }

  /// <summary>Creates service definition that can be registered with a server</summary>
  /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
  public static grpc::ServerServiceDefinition BindService(ISourceFactoryBase serviceImpl)
  {
    // Builds a standalone service definition in which every descriptor is bound to the matching
    // method of serviceImpl. A call name with no AddMethod here would never reach a handler.
    return grpc::ServerServiceDefinition.CreateBuilder()
        .AddMethod(__Method_Check, serviceImpl.Check)
        .AddMethod(__Method_Open, serviceImpl.Open)
        .AddMethod(__Method_Close, serviceImpl.Close)
        .AddMethod(__Method_SelectDataSource, serviceImpl.SelectDataSource).Build();
  }

  /// <summary>Registers the service's methods with the given binder.</summary>
  /// <param name="serviceBinder">Service methods will be bound by calling <c>AddMethod</c> on this object.</param>
  /// <param name="serviceImpl">An object implementing the server-side handling logic.</param>
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("grpc_csharp_plugin", null)]
  public static void BindService(grpc::ServiceBinderBase serviceBinder, ISourceFactoryBase serviceImpl)
  {
    // With a null serviceImpl, each method is registered with a null handler, so the binder
    // receives the descriptors alone; what it does with them is up to the binder. With an
    // instance, each override is wrapped as a unary handler.
    serviceBinder.AddMethod(__Method_Check, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Com.Alretro.Batmass.Io.Ms.Api.OpenRequest, global::Com.Alretro.Batmass.Io.Ms.Api.CheckResponse>(serviceImpl.Check));
    serviceBinder.AddMethod(__Method_Open, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Com.Alretro.Batmass.Io.Ms.Api.OpenRequest, global::Com.Alretro.Batmass.Io.Ms.Api.OpenResponse>(serviceImpl.Open));
    serviceBinder.AddMethod(__Method_Close, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Com.Alretro.Batmass.Io.Ms.Api.CloseRequest, global::Com.Alretro.Batmass.Io.Ms.Api.CloseResponse>(serviceImpl.Close));
    // The last entry binds SelectDataSource. All four descriptors must appear here and in the
    // builder above, with matching handlers.
    serviceBinder.AddMethod(__Method_SelectDataSource, serviceImpl == null ? null : new grpc::UnaryServerMethod<global::Com.Alretro.Batmass.Io.Ms.Api.SelectSourceRequest, global::Com.Alretro.Batmass.Io.Ms.Api.SelectSourceResponse>(serviceImpl.SelectDataSource));
  }

}
}
#endregion
