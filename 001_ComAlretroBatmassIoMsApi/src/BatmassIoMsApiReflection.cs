#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Com.Alretro.Batmass.Io.Ms.Api {
    /// <summary>Holder for reflection information generated from batmass_io_ms_api.proto</summary>
  public static class BatmassIoMsApiReflection {
    #region Descriptor
    /// <summary>File descriptor for batmass_io_ms_api.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the instance cached by the static constructor, so every call yields the same
      // object with no further work. If the constructor threw while decoding or building, each
      // read of this property throws a TypeInitializationException instead of returning null.
      get { return descriptor; }
    }

    /// <summary>
    /// Assigned only in the static constructor and never reassigned afterwards, so the single
    /// descriptor is shared by every reader for the life of the application domain.
    /// </summary>
    static pbr::FileDescriptor descriptor;
    /// <summary>
    /// Runs at most once, under the runtime's type-initialization lock, so concurrent first readers
    /// of Descriptor do not race to build the descriptor twice. The two steps must run in this
    /// order: the bytes must be decoded before FromGeneratedCode can parse them.
    /// </summary>
    static BatmassIoMsApiReflection() {
      // The Base64 pieces are joined with string.Concat before decoding, so their order matters:
      // moving or editing a piece yields different bytes. FromBase64String throws FormatException
      // on text that is not valid Base64, and that error reaches callers wrapped in a
      // TypeInitializationException. The decoded bytes must describe exactly the enums and
      // messages listed in the type table below, or building the descriptor fails.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChdiYXRtYXNzX2lvX21zX2FwaS5wcm90bxIcY29tLmRtdGF2dC5iYXRtYXNz",
            "LmlvLm1zLmFwaSIwCgtFcnJvclN0YXR1cxIQCghpc19lcnJvchgBIAEoCBIP",
            "CgdtZXNzYWdlGAIgASgJIh4KC0Rlc2NyaXB0aW9uEg8KB21lc3NhZ2UYASAD",
            "KAkiHwoLT3BlblJlcXVlc3QSEAoIbG9jYXRpb24YASABKAkihgIKDE9wZW5S",
            "ZXNwb25zZRI4CgVlcnJvchgBIAEoCzIpLmNvbS5kbXRhdnQuYmF0bWFzcy5p",
            "by5tcy5hcGkuRXJyb3JTdGF0dXMSOgoHcmVxdWVzdBgCIAEoCzIpLmNvbS5k",
            "bXRhdnQuYmF0bWFzcy5pby5tcy5hcGkuT3BlblJlcXVlc3QSPgoLZGVzY3Jp",
            "cHRpb24YAyABKAsyKS5jb20uZG10YXZ0LmJhdG1hc3MuaW8ubXMuYXBpLkRl",
            "c2NyaXB0aW9uEkAKB3NvdXJjZXMYBCADKAsyLy5jb20uZG10YXZ0LmJhdG1h",
            "c3MuaW8ubXMuYXBpLlNvdXJjZURlc2NyaXB0aW9uIqgBChFTb3VyY2VEZXNj",
            "cmlwdGlvbhJPCgtzb3VyY2VfdHlwZRgBIAEoDjI6LmNvbS5kbXRhdnQuYmF0",
            "bWFzcy5pby5tcy5hcGkuU291cmNlRGVzY3JpcHRpb24uU291cmNlVHlwZRIT",
            "CgtkZXNjcmlwdGlvbhgCIAEoCSItCgpTb3VyY2VUeXBlEgsKB1VOS05PV04Q",
            "ABISCg5NYXNzU3BlY1NvdXJjZRABIpsBCg1DaGVja1Jlc3BvbnNlEjgKBWVy",
            "cm9yGAEgASgLMikuY29tLmRtdGF2dC5iYXRtYXNzLmlvLm1zLmFwaS5FcnJv",
            "clN0YXR1cxI6CgdyZXF1ZXN0GAIgASgLMikuY29tLmRtdGF2dC5iYXRtYXNz",
            "LmlvLm1zLmFwaS5PcGVuUmVxdWVzdBIUCgxpc19zdXBwb3J0ZWQYAyABKAgi",
            "DgoMQ2xvc2VSZXF1ZXN0IkkKDUNsb3NlUmVzcG9uc2USOAoFZXJyb3IYASAB",
            "KAsyKS5jb20uZG10YXZ0LmJhdG1hc3MuaW8ubXMuYXBpLkVycm9yU3RhdHVz",
            "IikKE1NlbGVjdFNvdXJjZVJlcXVlc3QSEgoKc291cmNlX2lkeBgBIAEoBSL9",
            "AQoUU2VsZWN0U291cmNlUmVzcG9uc2USOAoFZXJyb3IYASABKAsyKS5jb20u",
            "ZG10YXZ0LmJhdG1hc3MuaW8ubXMuYXBpLkVycm9yU3RhdHVzEkIKB3JlcXVl",
            "c3QYAiABKAsyMS5jb20uZG10YXZ0LmJhdG1hc3MuaW8ubXMuYXBpLlNlbGVj",
            "dFNvdXJjZVJlcXVlc3QSEwoLaXNfc2VsZWN0ZWQYAyABKAgSPQoLc291cmNl",
            "X3R5cGUYBCABKA4yKC5jb20uZG10YXZ0LmJhdG1hc3MuaW8ubXMuYXBpLlNv",
            "dXJjZVR5cGUSEwoLZGVzY3JpcHRpb24YBSABKAkiEAoOSXNSZWFkeVJlcXVl",
            "c3QibgoPSXNSZWFkeVJlc3BvbnNlEjgKBWVycm9yGAEgASgLMikuY29tLmRt",
            "dGF2dC5iYXRtYXNzLmlvLm1zLmFwaS5FcnJvclN0YXR1cxIQCghpc19yZWFk",
            "eRgCIAEoCBIPCgdtZXNzYWdlGAMgASgJIhoKGFNvdXJjZURlc2NyaXB0aW9u",
            "UmVxdWVzdCLlAQoZU291cmNlRGVzY3JpcHRpb25SZXNwb25zZRI4CgVlcnJv",
            "chgBIAEoCzIpLmNvbS5kbXRhdnQuYmF0bWFzcy5pby5tcy5hcGkuRXJyb3JT",
            "dGF0dXMSWwoKcHJvcGVydGllcxgEIAMoCzJHLmNvbS5kbXRhdnQuYmF0bWFz",
            "cy5pby5tcy5hcGkuU291cmNlRGVzY3JpcHRpb25SZXNwb25zZS5Qcm9wZXJ0",
            "aWVzRW50cnkaMQoPUHJvcGVydGllc0VudHJ5EgsKA2tleRgBIAEoCRINCgV2",
            "YWx1ZRgCIAEoCToCOAEiFQoTTGlzdFNlcnZpY2VzUmVxdWVzdCKUAQoUTGlz",
            "dFNlcnZpY2VzUmVzcG9uc2USOAoFZXJyb3IYASABKAsyKS5jb20uZG10YXZ0",
            "LmJhdG1hc3MuaW8ubXMuYXBpLkVycm9yU3RhdHVzEkIKCHNlcnZpY2VzGAIg",
            "AygLMjAuY29tLmRtdGF2dC5iYXRtYXNzLmlvLm1zLmFwaS5TZXJ2aWNlRGVz",
            "Y3JpcHRpb24iKgoSU2VydmljZURlc2NyaXB0aW9uEhQKDHNlcnZpY2VfbmFt",
            "ZRgBIAEoCSJyCgdPcHRpb25zEjsKA21hcBgBIAMoCzIuLmNvbS5kbXRhdnQu",
            "YmF0bWFzcy5pby5tcy5hcGkuT3B0aW9ucy5NYXBFbnRyeRoqCghNYXBFbnRy",
            "eRILCgNrZXkYASABKAkSDQoFdmFsdWUYAiABKAk6AjgBIhcKFUluc3RydW1l",
            "bnRJbmZvUmVxdWVzdCJ0Cg5JbnN0cnVtZW50SW5mbxIXCg9pbnN0cnVtZW50",
            "X3R5cGUYASABKAkSDAoEbWFrZRgCIAEoCRINCgVtb2RlbBgDIAEoCRIYChBz",
            "b2Z0d2FyZV92ZXJzaW9uGAQgASgJEhIKCm90aGVyX3RleHQYBSABKAkimQEK",
            "Fkluc3RydW1lbnRJbmZvUmVzcG9uc2USOAoFZXJyb3IYASABKAsyKS5jb20u",
            "ZG10YXZ0LmJhdG1hc3MuaW8ubXMuYXBpLkVycm9yU3RhdHVzEkUKD2luc3Ry",
            "dW1lbnRfaW5mbxgCIAEoCzIsLmNvbS5kbXRhdnQuYmF0bWFzcy5pby5tcy5h",
            "cGkuSW5zdHJ1bWVudEluZm8iFAoSRnJhbWVzQ291bnRSZXF1ZXN0ImUKE0Zy",
            "YW1lc0NvdW50UmVzcG9uc2USOAoFZXJyb3IYASABKAsyKS5jb20uZG10YXZ0",
            "LmJhdG1hc3MuaW8ubXMuYXBpLkVycm9yU3RhdHVzEhQKDGZyYW1lc19jb3Vu",
            "dBgCIAEoBSLQAQoXR2V0RnJhbWVzQnlJbmRleFJlcXVlc3QSFgoOZnJhbWVf",
            "aW5kZXhfbG8YASABKAUSFgoOZnJhbWVfaW5kZXhfaGkYAiABKAUSFAoMaW5j",
            "bHVkZV9kYXRhGAMgASgIEh0KFWluY2x1ZGVfbWV0YV9zdGFuZGFyZBgEIAEo",
            "CBIbChNpbmNsdWRlX21ldGFfZXh0cmFzGAUgASgIEjMKBG9wdHMYBiABKAsy",
            "JS5jb20uZG10YXZ0LmJhdG1hc3MuaW8ubXMuYXBpLk9wdGlvbnMihAEKEUdl",
            "dEZyYW1lc1Jlc3BvbnNlEjgKBWVycm9yGAEgASgLMikuY29tLmRtdGF2dC5i",
            "YXRtYXNzLmlvLm1zLmFwaS5FcnJvclN0YXR1cxI1CgZmcmFtZXMYAiADKAsy",
            "JS5jb20uZG10YXZ0LmJhdG1hc3MuaW8ubXMuYXBpLk1zRnJhbWUiGQoXU3Vw",
            "cG9ydGVkT3B0aW9uc1JlcXVlc3QilgEKGFN1cHBvcnRlZE9wdGlvbnNSZXNw",
            "b25zZRI4CgVlcnJvchgBIAEoCzIpLmNvbS5kbXRhdnQuYmF0bWFzcy5pby5t",
            "cy5hcGkuRXJyb3JTdGF0dXMSQAoRc3VwcG9ydGVkX29wdGlvbnMYAiABKAsy",
            "JS5jb20uZG10YXZ0LmJhdG1hc3MuaW8ubXMuYXBpLk9wdGlvbnMi0gEKB01z",
            "RnJhbWUSNwoEZGF0YRgBIAEoCzIpLmNvbS5kbXRhdnQuYmF0bWFzcy5pby5t",
            "cy5hcGkuTXNGcmFtZURhdGESSAoNbWV0YV9zdGFuZGFyZBgCIAEoCzIxLmNv",
            "bS5kbXRhdnQuYmF0bWFzcy5pby5tcy5hcGkuTXNGcmFtZU1ldGFTdGFuZGFy",
            "ZBJECgttZXRhX2V4dHJhcxgDIAEoCzIvLmNvbS5kbXRhdnQuYmF0bWFzcy5p",
            "by5tcy5hcGkuTXNGcmFtZU1ldGFFeHRyYXMi7gEKE01zRnJhbWVNZXRhU3Rh",
            "bmRhcmQSFwoPdGltZV9pbl9zZWNvbmRzGAEgASgBEhAKCG1zX2xldmVsGAIg",
            "ASgFEj0KCHBvbGFyaXR5GAMgASgOMisuY29tLmRtdGF2dC5iYXRtYXNzLmlv",
            "Lm1zLmFwaS5Qb2xhcml0eS5UeXBlEksKEmZyYWdtZW50YXRpb25faW5mbxgE",
            "IAMoCzIvLmNvbS5kbXRhdnQuYmF0bWFzcy5pby5tcy5hcGkuRnJhZ21lbnRh",
            "dGlvbkluZm8SCgoCY3YYBSADKAESFAoMZmlsdGVyU3RyaW5nGAYgASgJIjsK",
            "CFBvbGFyaXR5Ii8KBFR5cGUSCwoHVU5LTk9XThAAEgwKCFBPU0lUSVZFEAES",
            "DAoITkVHQVRJVkUQAiInCgdNelJhbmdlEg0KBW16X2xvGAEgASgBEg0KBW16",
            "X2hpGAIgASgBIokBChFNc0ZyYW1lTWV0YUV4dHJhcxJHCgRpbmZvGAEgAygL",
            "MjkuY29tLmRtdGF2dC5iYXRtYXNzLmlvLm1zLmFwaS5Nc0ZyYW1lTWV0YUV4",
            "dHJhcy5JbmZvRW50cnkaKwoJSW5mb0VudHJ5EgsKA2tleRgBIAEoCRINCgV2",
            "YWx1ZRgCIAEoCToCOAEikQIKEUZyYWdtZW50YXRpb25JbmZvEhAKCG1zX2xl",
            "dmVsGAEgASgFEkYKEGlzb2xhdGlvbl9yYW5nZXMYAiADKAsyLC5jb20uZG10",
            "YXZ0LmJhdG1hc3MuaW8ubXMuYXBpLklzb2xhdGlvblJhbmdlElMKCnBhcmFt",
            "ZXRlcnMYAyADKAsyPy5jb20uZG10YXZ0LmJhdG1hc3MuaW8ubXMuYXBpLkZy",
            "YWdtZW50YXRpb25JbmZvLlBhcmFtZXRlcnNFbnRyeRIaChJtYXN0ZXJfc2Nh",
            "bl9udW1iZXIYBCABKAUaMQoPUGFyYW1ldGVyc0VudHJ5EgsKA2tleRgBIAEo",
            "CRINCgV2YWx1ZRgCIAEoCToCOAEiBgoESW9ucyKgAQoOSXNvbGF0aW9uUmFu",
            "Z2USDQoFbXpfbG8YASABKAESDQoFbXpfaGkYAiABKAESMgoHdGFyZ2V0cxgD",
            "IAMoCzIhLmNvbS5kbXRhdnQuYmF0bWFzcy5pby5tcy5hcGkuSW9uEjwKCmFj",
            "dGl2YXRpb24YBCADKAsyKC5jb20uZG10YXZ0LmJhdG1hc3MuaW8ubXMuYXBp",
            "LkFjdGl2YXRpb24i5wEKCkFjdGl2YXRpb24SFwoPYWN0aXZhdGlvbl90eXBl",
            "GAEgASgJEkwKCnBhcmFtZXRlcnMYAiADKAsyOC5jb20uZG10YXZ0LmJhdG1h",
            "c3MuaW8ubXMuYXBpLkFjdGl2YXRpb24uUGFyYW1ldGVyc0VudHJ5GjEKD1Bh",
            "cmFtZXRlcnNFbnRyeRILCgNrZXkYASABKAkSDQoFdmFsdWUYAiABKAk6AjgB",
            "Ij8KDFR5cGljYWxUeXBlcxILCgdVTktOT1dOEAASBwoDQ0lEEAESBwoDSENE",
            "EAISBwoDRUNEEAMSBwoDRVREEAQiIQoDSW9uEgoKAm16GAEgASgBEg4KBmNo",
            "YXJnZRgCIAEoBSLkAgoLTXNGcmFtZURhdGESOgoKaXNfcHJvZmlsZRgBIAEo",
            "DjImLmNvbS5kbXRhdnQuYmF0bWFzcy5pby5tcy5hcGkuVHJpU3RhdGUSFQoN",
            "Y291bnRfc3BlY3RyYRgCIAEoBRIXCg9zcGVjdHJhX2xlbmd0aHMYAyADKAUS",
            "EwoLaW50ZW5zaXRpZXMYBCABKAwSRQoVaW50ZW5zaXRpZXNfZGF0YV90eXBl",
            "GAUgASgOMiYuY29tLmRtdGF2dC5iYXRtYXNzLmlvLm1zLmFwaS5EYXRhVHlw",
            "ZRIOCgZtYXNzZXMYBiABKAwSQAoQbWFzc2VzX2RhdGFfdHlwZRgHIAEoDjIm",
            "LmNvbS5kbXRhdnQuYmF0bWFzcy5pby5tcy5hcGkuRGF0YVR5cGUSOwoKYnl0",
            "ZV9vcmRlchgIIAEoDjInLmNvbS5kbXRhdnQuYmF0bWFzcy5pby5tcy5hcGku",
            "Qnl0ZU9yZGVyKhoKClNvdXJjZVR5cGUSDAoITWFzc1NwZWMQACpRCg5GcmFt",
            "ZVF1ZXJ5T3B0cxITCg9QUkVGRVJfQ0VOVFJPSUQQABIUChBSRVFVSVJFX0NF",
            "TlRST0lEEAESFAoQRk9SQ0VfUkVDRU5UUk9JRBACKhsKCUJ5dGVPcmRlchIG",
            "CgJMRRAAEgYKAkJFEAEqKgoIRGF0YVR5cGUSCgoGRE9VQkxFEAASCQoFRkxP",
            "QVQQARIHCgNJTlQQAiosCghUcmlTdGF0ZRILCgdVTktOT1dOEAASCAoEVFJV",
            "RRABEgkKBUZBTFNFEAIytQMKDklTb3VyY2VGYWN0b3J5EmEKBUNoZWNrEiku",
            "Y29tLmRtdGF2dC5iYXRtYXNzLmlvLm1zLmFwaS5PcGVuUmVxdWVzdBorLmNv",
            "bS5kbXRhdnQuYmF0bWFzcy5pby5tcy5hcGkuQ2hlY2tSZXNwb25zZSIAEl8K",
            "BE9wZW4SKS5jb20uZG10YXZ0LmJhdG1hc3MuaW8ubXMuYXBpLk9wZW5SZXF1",
            "ZXN0GiouY29tLmRtdGF2dC5iYXRtYXNzLmlvLm1zLmFwaS5PcGVuUmVzcG9u",
            "c2UiABJiCgVDbG9zZRIqLmNvbS5kbXRhdnQuYmF0bWFzcy5pby5tcy5hcGku",
            "Q2xvc2VSZXF1ZXN0GisuY29tLmRtdGF2dC5iYXRtYXNzLmlvLm1zLmFwaS5D",
            "bG9zZVJlc3BvbnNlIgASewoQU2VsZWN0RGF0YVNvdXJjZRIxLmNvbS5kbXRh",
            "dnQuYmF0bWFzcy5pby5tcy5hcGkuU2VsZWN0U291cmNlUmVxdWVzdBoyLmNv",
            "bS5kbXRhdnQuYmF0bWFzcy5pby5tcy5hcGkuU2VsZWN0U291cmNlUmVzcG9u",
            "c2UiADLtAgoHSVNvdXJjZRJoCgdJc1JlYWR5EiwuY29tLmRtdGF2dC5iYXRt",
            "YXNzLmlvLm1zLmFwaS5Jc1JlYWR5UmVxdWVzdBotLmNvbS5kbXRhdnQuYmF0",
            "bWFzcy5pby5tcy5hcGkuSXNSZWFkeVJlc3BvbnNlIgASfwoKUHJvcGVydGll",
            "cxI2LmNvbS5kbXRhdnQuYmF0bWFzcy5pby5tcy5hcGkuU291cmNlRGVzY3Jp",
            "cHRpb25SZXF1ZXN0GjcuY29tLmRtdGF2dC5iYXRtYXNzLmlvLm1zLmFwaS5T",
            "b3VyY2VEZXNjcmlwdGlvblJlc3BvbnNlIgASdwoMTGlzdFNlcnZpY2VzEjEu",
            "Y29tLmRtdGF2dC5iYXRtYXNzLmlvLm1zLmFwaS5MaXN0U2VydmljZXNSZXF1",
            "ZXN0GjIuY29tLmRtdGF2dC5iYXRtYXNzLmlvLm1zLmFwaS5MaXN0U2Vydmlj",
            "ZXNSZXNwb25zZSIAMpcBChJJU3ZjSW5zdHJ1bWVudEluZm8SgAEKEUdldElu",
            "c3RydW1lbnRJbmZvEjMuY29tLmRtdGF2dC5iYXRtYXNzLmlvLm1zLmFwaS5J",
            "bnN0cnVtZW50SW5mb1JlcXVlc3QaNC5jb20uZG10YXZ0LmJhdG1hc3MuaW8u",
            "bXMuYXBpLkluc3RydW1lbnRJbmZvUmVzcG9uc2UiADKRAwoTSVN2Y01zRnJh",
            "bWVzSW5kZXhlZBJ0CgtGcmFtZXNDb3VudBIwLmNvbS5kbXRhdnQuYmF0bWFz",
            "cy5pby5tcy5hcGkuRnJhbWVzQ291bnRSZXF1ZXN0GjEuY29tLmRtdGF2dC5i",
            "YXRtYXNzLmlvLm1zLmFwaS5GcmFtZXNDb3VudFJlc3BvbnNlIgASfgoQR2V0",
            "RnJhbWVzQnlJbmRleBI1LmNvbS5kbXRhdnQuYmF0bWFzcy5pby5tcy5hcGku",
            "R2V0RnJhbWVzQnlJbmRleFJlcXVlc3QaLy5jb20uZG10YXZ0LmJhdG1hc3Mu",
            "aW8ubXMuYXBpLkdldEZyYW1lc1Jlc3BvbnNlIgAwARKDAQoQU3VwcG9ydGVk",
            "T3B0aW9ucxI1LmNvbS5kbXRhdnQuYmF0bWFzcy5pby5tcy5hcGkuU3VwcG9y",
            "dGVkT3B0aW9uc1JlcXVlc3QaNi5jb20uZG10YXZ0LmJhdG1hc3MuaW8ubXMu",
            "YXBpLlN1cHBvcnRlZE9wdGlvbnNSZXNwb25zZSIAQgJQAWIGcHJvdG8z"));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[]{typeof(global::Com.Alretro.Batmass.Io.Ms.Api.SourceType), typeof(global::Com.Alretro.Batmass.Io.Ms.Api.FrameQueryOpts), typeof(global::Com.Alretro.Batmass.Io.Ms.Api.ByteOrder), typeof(global::Com.Alretro.Batmass.Io.Ms.Api.DataType), typeof(global::Com.Alretro.Batmass.Io.Ms.Api.TriState), }, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Alretro.Batmass.Io.Ms.Api.ErrorStatus), global::Com.Alretro.Batmass.Io.Ms.Api.ErrorStatus.Parser, new[]{ "IsError", "Message" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Alretro.Batmass.Io.Ms.Api.Description), global::Com.Alretro.Batmass.Io.Ms.Api.Description.Parser, new[]{ "Message" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Alretro.Batmass.Io.Ms.Api.OpenRequest), global::Com.Alretro.Batmass.Io.Ms.Api.OpenRequest.Parser, new[]{ "Location" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Alretro.Batmass.Io.Ms.Api.OpenResponse), global::Com.Alretro.Batmass.Io.Ms.Api.OpenResponse.Parser, new[]{ "Error", "Request", "Description", "Sources" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Alretro.Batmass.Io.Ms.Api.SourceDescription), global::Com.Alretro.Batmass.Io.Ms.Api.SourceDescription.Parser, new[]{ "SourceType", "Description" }, null, new[]{ typeof(global::Com.Alretro.Batmass.Io.Ms.Api.SourceDescription.Types.SourceType) }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Alretro.Batmass.Io.Ms.Api.CheckResponse), global::Com.Alretro.Batmass.Io.Ms.Api.CheckResponse.Parser, new[]{ "Error", "Request", "IsSupported" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Alretro.Batmass.Io.Ms.Api.CloseRequest), global::Com.Alretro.Batmass.Io.Ms.Api.CloseRequest.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Alretro.Batmass.Io.Ms.Api.CloseResponse), global::Com.Alretro.Batmass.Io.Ms.Api.CloseResponse.Parser, new[]{ "Error" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Alretro.Batmass.Io.Ms.Api.SelectSourceRequest), global::Com.Alretro.Batmass.Io.Ms.Api.SelectSourceRequest.Parser, new[]{ "SourceIdx" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Alretro.Batmass.Io.Ms.Api.SelectSourceResponse), global::Com.Alretro.Batmass.Io.Ms.Api.SelectSourceResponse.Parser, new[]{ "Error", "Request", "IsSelected", "SourceType", "Description" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Alretro.Batmass.Io.Ms.Api.IsReadyRequest), global::Com.Alretro.Batmass.Io.Ms.Api.IsReadyRequest.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Alretro.Batmass.Io.Ms.Api.IsReadyResponse), global::Com.Alretro.Batmass.Io.Ms.Api.IsReadyResponse.Parser, new[]{ "Error", "IsReady", "Message" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Alretro.Batmass.Io.Ms.Api.SourceDescriptionRequest), global::Com.Alretro.Batmass.Io.Ms.Api.SourceDescriptionRequest.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Alretro.Batmass.Io.Ms.Api.SourceDescriptionResponse), global::Com.Alretro.Batmass.Io.Ms.Api.SourceDescriptionResponse.Parser, new[]{ "Error", "Properties" }, null, null, new pbr::GeneratedClrTypeInfo[] { null, }),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Alretro.Batmass.Io.Ms.Api.ListServicesRequest), global::Com.Alretro.Batmass.Io.Ms.Api.ListServicesRequest.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Alretro.Batmass.Io.Ms.Api.ListServicesResponse), global::Com.Alretro.Batmass.Io.Ms.Api.ListServicesResponse.Parser, new[]{ "Error", "Services" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Alretro.Batmass.Io.Ms.Api.ServiceDescription), global::Com.Alretro.Batmass.Io.Ms.Api.ServiceDescription.Parser, new[]{ "ServiceName" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Alretro.Batmass.Io.Ms.Api.Options), global::Com.Alretro.Batmass.Io.Ms.Api.Options.Parser, new[]{ "Map" }, null, null, new pbr::GeneratedClrTypeInfo[] { null, }),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Alretro.Batmass.Io.Ms.Api.InstrumentInfoRequest), global::Com.Alretro.Batmass.Io.Ms.Api.InstrumentInfoRequest.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Alretro.Batmass.Io.Ms.Api.InstrumentInfo), global::Com.Alretro.Batmass.Io.Ms.Api.InstrumentInfo.Parser, new[]{ "InstrumentType", "Make", "Model", "SoftwareVersion", "OtherText" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Alretro.Batmass.Io.Ms.Api.InstrumentInfoResponse), global::Com.Alretro.Batmass.Io.Ms.Api.InstrumentInfoResponse.Parser, new[]{ "Error", "InstrumentInfo" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Alretro.Batmass.Io.Ms.Api.FramesCountRequest), global::Com.Alretro.Batmass.Io.Ms.Api.FramesCountRequest.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Alretro.Batmass.Io.Ms.Api.FramesCountResponse), global::Com.Alretro.Batmass.Io.Ms.Api.FramesCountResponse.Parser, new[]{ "Error", "FramesCount" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Alretro.Batmass.Io.Ms.Api.GetFramesByIndexRequest), global::Com.Alretro.Batmass.Io.Ms.Api.GetFramesByIndexRequest.Parser, new[]{ "FrameIndexLo", "FrameIndexHi", "IncludeData", "IncludeMetaStandard", "IncludeMetaExtras", "Opts" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Alretro.Batmass.Io.Ms.Api.GetFramesResponse), global::Com.Alretro.Batmass.Io.Ms.Api.GetFramesResponse.Parser, new[]{ "Error", "Frames" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Alretro.Batmass.Io.Ms.Api.SupportedOptionsRequest), global::Com.Alretro.Batmass.Io.Ms.Api.SupportedOptionsRequest.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Alretro.Batmass.Io.Ms.Api.SupportedOptionsResponse), global::Com.Alretro.Batmass.Io.Ms.Api.SupportedOptionsResponse.Parser, new[]{ "Error", "SupportedOptions" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Alretro.Batmass.Io.Ms.Api.MsFrame), global::Com.Alretro.Batmass.Io.Ms.Api.MsFrame.Parser, new[]{ "Data", "MetaStandard", "MetaExtras" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Alretro.Batmass.Io.Ms.Api.MsFrameMetaStandard), global::Com.Alretro.Batmass.Io.Ms.Api.MsFrameMetaStandard.Parser, new[]{ "TimeInSeconds", "MsLevel", "Polarity", "FragmentationInfo", "Cv", "FilterString" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Alretro.Batmass.Io.Ms.Api.Polarity), global::Com.Alretro.Batmass.Io.Ms.Api.Polarity.Parser, null, null, new[]{ typeof(global::Com.Alretro.Batmass.Io.Ms.Api.Polarity.Types.Type) }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Alretro.Batmass.Io.Ms.Api.MzRange), global::Com.Alretro.Batmass.Io.Ms.Api.MzRange.Parser, new[]{ "MzLo", "MzHi" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Alretro.Batmass.Io.Ms.Api.MsFrameMetaExtras), global::Com.Alretro.Batmass.Io.Ms.Api.MsFrameMetaExtras.Parser, new[]{ "Info" }, null, null, new pbr::GeneratedClrTypeInfo[] { null, }),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Alretro.Batmass.Io.Ms.Api.FragmentationInfo), global::Com.Alretro.Batmass.Io.Ms.Api.FragmentationInfo.Parser, new[]{ "MsLevel", "IsolationRanges", "Parameters", "MasterScanNumber" }, null, null, new pbr::GeneratedClrTypeInfo[] { null, }),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Alretro.Batmass.Io.Ms.Api.Ions), global::Com.Alretro.Batmass.Io.Ms.Api.Ions.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Alretro.Batmass.Io.Ms.Api.IsolationRange), global::Com.Alretro.Batmass.Io.Ms.Api.IsolationRange.Parser, new[]{ "MzLo", "MzHi", "Targets", "Activation" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Alretro.Batmass.Io.Ms.Api.Activation), global::Com.Alretro.Batmass.Io.Ms.Api.Activation.Parser, new[]{ "ActivationType", "Parameters" }, null, new[]{ typeof(global::Com.Alretro.Batmass.Io.Ms.Api.Activation.Types.TypicalTypes) }, new pbr::GeneratedClrTypeInfo[] { null, }),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Alretro.Batmass.Io.Ms.Api.Ion), global::Com.Alretro.Batmass.Io.Ms.Api.Ion.Parser, new[]{ "Mz", "Charge" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Com.Alretro.Batmass.Io.Ms.Api.MsFrameData), global::Com.Alretro.Batmass.Io.Ms.Api.MsFrameData.Parser, new[]{ "IsProfile", "CountSpectra", "SpectraLengths", "Intensities", "IntensitiesDataType", "Masses", "MassesDataType", "ByteOrder" }, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
