/*
 * Supplies System.Text.Json metadata for reading and writing RolePostCTS and the types its
 * properties use (two enums, int and string). Any metadata request goes through Options, which
 * calls back into the explicit IJsonTypeInfoResolver.GetTypeInfo at the end of the class. That
 * method dispatches on the type to one of five Create_ methods. Each Create_ method first lets a
 * converter registered in the options' Converters list take over, and otherwise builds default
 * metadata. The public typed properties cache the first result for each context instance.
 * RolePostCTS gets six property descriptors that map C# names to snake_case JSON names, plus a
 * handler that writes the object directly.
 */
#nullable enable annotations
namespace Lorvazo.Shared.PublicServers.V1.ClientToServer.HTTP {

  /// <summary>
  /// Source-generated JSON type metadata for JsonSerializer and related APIs.
  /// </summary>
  [global::System.Text.Json.Serialization.JsonSerializable(typeof(RolePostCTS))]
  [global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(GenerationMode = global::System.Text.Json.Serialization.JsonSourceGenerationMode.Default, PropertyNamingPolicy = global::System.Text.Json.Serialization.JsonKnownNamingPolicy.Unspecified, WriteIndented = false, DefaultIgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Never)]
  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "8.0.10.26715")]
  public class RolePostCTSContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver {
    /// <summary>
    /// Cache behind the RolePostCTS property; it stays null until that property is first read on
    /// this instance.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<RolePostCTS>? _RolePostCTS;
    /// <summary>
    /// Asks Options rather than calling Create_RolePostCTS directly, so the options' own lookup and
    /// caching stay involved. The ??= makes later reads skip the lookup, but it is not atomic: two
    /// threads reading at the same time may both fetch, and the last write is kept.
    /// </summary>
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<RolePostCTS> RolePostCTS { get { return _RolePostCTS ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<RolePostCTS>)Options.GetTypeInfo(typeof(global::Lorvazo.Shared.PublicServers.V1.ClientToServer.HTTP.RolePostCTS)); } }
    /// <summary>
    /// Builds RolePostCTS metadata, either from a user converter or from the six property
    /// descriptors and the serialize handler below.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<RolePostCTS> Create_RolePostCTS(global::System.Text.Json.JsonSerializerOptions options) {
      // If any converter in options.Converters reports it can convert RolePostCTS, that converter
      // alone handles the type and the descriptor setup is skipped.
      if (!TryGetTypeInfoForRuntimeCustomConverter<global::Lorvazo.Shared.PublicServers.V1.ClientToServer.HTTP.RolePostCTS>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Lorvazo.Shared.PublicServers.V1.ClientToServer.HTTP.RolePostCTS>? jsonTypeInfo)) {
        var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Lorvazo.Shared.PublicServers.V1.ClientToServer.HTTP.RolePostCTS>() {
          // Reading JSON first creates an empty instance with the parameterless constructor and
          // then fills each property through the setters in RolePostCTSPropInit.
          ObjectCreator = static () => new global::Lorvazo.Shared.PublicServers.V1.ClientToServer.HTTP.RolePostCTS(),
          ObjectWithParameterizedConstructorCreator = null,
          PropertyMetadataInitializer = _ => RolePostCTSPropInit(options),
          ConstructorParameterMetadataInitializer = null,
          SerializeHandler = RolePostCTSSerializeHandler
        };

        // Combines the creator, the lazy property initializer and the handler into one object
        // metadata bound to these options.
        jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Lorvazo.Shared.PublicServers.V1.ClientToServer.HTTP.RolePostCTS>(options, objectInfo);
        // A null NumberHandling means the type adds no rule of its own, so number handling comes
        // from the options.
        jsonTypeInfo.NumberHandling = null;
      }
      // Set on both branches, so the metadata records this context as its source whether or not a
      // user converter won.
      jsonTypeInfo.OriginatingResolver = this;
      return jsonTypeInfo;
    }
    /// <summary>
    /// Builds one descriptor for each serialized property, in the same order the serialize handler
    /// writes them. Each descriptor pairs a C# property with its JSON name and typed getter and
    /// setter lambdas.
    /// </summary>
    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] RolePostCTSPropInit(global::System.Text.Json.JsonSerializerOptions options) {
      // The array length must equal the number of descriptors filled below. Adding a property to
      // RolePostCTS means raising this count and adding a descriptor, a PropName_ field and a
      // write in the handler.
      var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[6];

      // DisplayName is written as "display_name". The value! in the setter only silences a
      // nullability warning, so a JSON null still reaches the property as null.
      var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>() {
        IsProperty = true,
        IsPublic = true,
        IsVirtual = false,
        DeclaringType = typeof(global::Lorvazo.Shared.PublicServers.V1.ClientToServer.HTTP.RolePostCTS),
        Converter = null,
        Getter = static obj => ((global::Lorvazo.Shared.PublicServers.V1.ClientToServer.HTTP.RolePostCTS)obj).DisplayName,
        Setter = static (obj, value) => ((global::Lorvazo.Shared.PublicServers.V1.ClientToServer.HTTP.RolePostCTS)obj).DisplayName = value!,
        IgnoreCondition = null,
        HasJsonInclude = true,
        IsExtensionData = false,
        NumberHandling = null,
        PropertyName = "DisplayName",
        JsonPropertyName = "display_name"
      };
      // Binds the descriptor to these options. The converter is left null, so it is resolved from
      // the string metadata for this property's type.
      properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);

      // Index is an int under "index"; reading it uses the metadata that Create_Int32 supplies.
      var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>() {
        IsProperty = true,
        IsPublic = true,
        IsVirtual = false,
        DeclaringType = typeof(global::Lorvazo.Shared.PublicServers.V1.ClientToServer.HTTP.RolePostCTS),
        Converter = null,
        Getter = static obj => ((global::Lorvazo.Shared.PublicServers.V1.ClientToServer.HTTP.RolePostCTS)obj).Index,
        Setter = static (obj, value) => ((global::Lorvazo.Shared.PublicServers.V1.ClientToServer.HTTP.RolePostCTS)obj).Index = value!,
        IgnoreCondition = null,
        HasJsonInclude = true,
        IsExtensionData = false,
        NumberHandling = null,
        PropertyName = "Index",
        JsonPropertyName = "index"
      };
      properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);

      // ColorType has no converter of its own here. Its JSON form therefore comes from the
      // ColorType metadata, which is numeric unless the options register a converter for the enum.
      var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Lorvazo.Shared.PublicServers.V1.Enums.ColorType>() {
        IsProperty = true,
        IsPublic = true,
        IsVirtual = false,
        DeclaringType = typeof(global::Lorvazo.Shared.PublicServers.V1.ClientToServer.HTTP.RolePostCTS),
        Converter = null,
        Getter = static obj => ((global::Lorvazo.Shared.PublicServers.V1.ClientToServer.HTTP.RolePostCTS)obj).ColorType,
        Setter = static (obj, value) => ((global::Lorvazo.Shared.PublicServers.V1.ClientToServer.HTTP.RolePostCTS)obj).ColorType = value!,
        IgnoreCondition = null,
        HasJsonInclude = true,
        IsExtensionData = false,
        NumberHandling = null,
        PropertyName = "ColorType",
        JsonPropertyName = "color_type"
      };
      properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);

      // Color is held and sent as a JSON string, not as a number.
      var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>() {
        IsProperty = true,
        IsPublic = true,
        IsVirtual = false,
        DeclaringType = typeof(global::Lorvazo.Shared.PublicServers.V1.ClientToServer.HTTP.RolePostCTS),
        Converter = null,
        Getter = static obj => ((global::Lorvazo.Shared.PublicServers.V1.ClientToServer.HTTP.RolePostCTS)obj).Color,
        Setter = static (obj, value) => ((global::Lorvazo.Shared.PublicServers.V1.ClientToServer.HTTP.RolePostCTS)obj).Color = value!,
        IgnoreCondition = null,
        HasJsonInclude = true,
        IsExtensionData = false,
        NumberHandling = null,
        PropertyName = "Color",
        JsonPropertyName = "color"
      };
      properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);

      // Description is a plain string under "description", handled exactly like DisplayName.
      var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string>() {
        IsProperty = true,
        IsPublic = true,
        IsVirtual = false,
        DeclaringType = typeof(global::Lorvazo.Shared.PublicServers.V1.ClientToServer.HTTP.RolePostCTS),
        Converter = null,
        Getter = static obj => ((global::Lorvazo.Shared.PublicServers.V1.ClientToServer.HTTP.RolePostCTS)obj).Description,
        Setter = static (obj, value) => ((global::Lorvazo.Shared.PublicServers.V1.ClientToServer.HTTP.RolePostCTS)obj).Description = value!,
        IgnoreCondition = null,
        HasJsonInclude = true,
        IsExtensionData = false,
        NumberHandling = null,
        PropertyName = "Description",
        JsonPropertyName = "description"
      };
      properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info4);

      // The property is named ServerPermissions, but its type is the ServerPermission enum. That
      // type has its own metadata under the singular name, and the handler uses it.
      var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Lorvazo.Shared.PublicServers.V1.Enums.ServerPermission>() {
        IsProperty = true,
        IsPublic = true,
        IsVirtual = false,
        DeclaringType = typeof(global::Lorvazo.Shared.PublicServers.V1.ClientToServer.HTTP.RolePostCTS),
        Converter = null,
        Getter = static obj => ((global::Lorvazo.Shared.PublicServers.V1.ClientToServer.HTTP.RolePostCTS)obj).ServerPermissions,
        Setter = static (obj, value) => ((global::Lorvazo.Shared.PublicServers.V1.ClientToServer.HTTP.RolePostCTS)obj).ServerPermissions = value!,
        IgnoreCondition = null,
        HasJsonInclude = true,
        IsExtensionData = false,
        NumberHandling = null,
        PropertyName = "ServerPermissions",
        JsonPropertyName = "server_permissions"
      };
      properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info5);

      return properties;
    }

    /// <summary>
    /// Property names are encoded once and reused on every write. These six strings must stay
    /// identical to the JsonPropertyName values above, or the written JSON will not match what
    /// reading expects.
    /// </summary>
    private static readonly global::System.Text.Json.JsonEncodedText PropName_display_name = global::System.Text.Json.JsonEncodedText.Encode("display_name");

    private static readonly global::System.Text.Json.JsonEncodedText PropName_index = global::System.Text.Json.JsonEncodedText.Encode("index");

    private static readonly global::System.Text.Json.JsonEncodedText PropName_color_type = global::System.Text.Json.JsonEncodedText.Encode("color_type");

    private static readonly global::System.Text.Json.JsonEncodedText PropName_color = global::System.Text.Json.JsonEncodedText.Encode("color");

    private static readonly global::System.Text.Json.JsonEncodedText PropName_description = global::System.Text.Json.JsonEncodedText.Encode("description");

    private static readonly global::System.Text.Json.JsonEncodedText PropName_server_permissions = global::System.Text.Json.JsonEncodedText.Encode("server_permissions");

    /// <summary>
    /// Writes a RolePostCTS straight to the writer, in descriptor order. For example, DisplayName
    /// "Mods", Index 2 and Color "ff0000" produce an object that starts
    /// {"display_name":"Mods","index":2,"color_type":...,"color":"ff0000", with the enum values
    /// written by their own metadata.
    /// </summary>
    private void RolePostCTSSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Lorvazo.Shared.PublicServers.V1.ClientToServer.HTTP.RolePostCTS value) {
      // A null instance becomes a JSON null rather than an empty object.
      if (value is null) {
        writer.WriteNullValue();
        return;
      }

      writer.WriteStartObject();

      // When a string property is null, WriteString writes a JSON null for it, so the key is still
      // present.
      writer.WriteString(PropName_display_name, value.DisplayName);
      writer.WriteNumber(PropName_index, value.Index);
      // The enum properties are written as a name followed by a serializer call. This lets a
      // converter registered for the enum in the options decide its form.
      writer.WritePropertyName(PropName_color_type);
      // The ColorType property on this context is the enum metadata, not the RolePostCTS property
      // of the same name.
      global::System.Text.Json.JsonSerializer.Serialize(writer, value.ColorType, ColorType);
      writer.WriteString(PropName_color, value.Color);
      writer.WriteString(PropName_description, value.Description);
      writer.WritePropertyName(PropName_server_permissions);
      // Same pattern as color_type, using the ServerPermission metadata.
      global::System.Text.Json.JsonSerializer.Serialize(writer, value.ServerPermissions, ServerPermission);

      // Closes the object opened at WriteStartObject, so every path except the null case emits
      // exactly one complete object.
      writer.WriteEndObject();
    }

    /// <summary>
    /// Cache for the ColorType enum metadata; it is filled on first read of the ColorType property.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Lorvazo.Shared.PublicServers.V1.Enums.ColorType>? _ColorType;
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Lorvazo.Shared.PublicServers.V1.Enums.ColorType> ColorType { get { return _ColorType ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Lorvazo.Shared.PublicServers.V1.Enums.ColorType>)Options.GetTypeInfo(typeof(global::Lorvazo.Shared.PublicServers.V1.Enums.ColorType)); } }
    /// <summary>
    /// Without a user converter, the enum uses the library's default enum converter, which reads
    /// and writes the underlying number.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Lorvazo.Shared.PublicServers.V1.Enums.ColorType> Create_ColorType(global::System.Text.Json.JsonSerializerOptions options) {
      if (!TryGetTypeInfoForRuntimeCustomConverter<global::Lorvazo.Shared.PublicServers.V1.Enums.ColorType>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Lorvazo.Shared.PublicServers.V1.Enums.ColorType>? info)) {
        info = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Lorvazo.Shared.PublicServers.V1.Enums.ColorType>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetEnumConverter<global::Lorvazo.Shared.PublicServers.V1.Enums.ColorType>(options));
      }

      info.OriginatingResolver = this;
      return info;
    }

    /// <summary>
    /// Cache for the ServerPermission enum metadata, used by the handler for server_permissions.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Lorvazo.Shared.PublicServers.V1.Enums.ServerPermission>? _ServerPermission;
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Lorvazo.Shared.PublicServers.V1.Enums.ServerPermission> ServerPermission { get { return _ServerPermission ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Lorvazo.Shared.PublicServers.V1.Enums.ServerPermission>)Options.GetTypeInfo(typeof(global::Lorvazo.Shared.PublicServers.V1.Enums.ServerPermission)); } }
    /// <summary>
    /// Same fallback as Create_ColorType: a user converter if one is registered, otherwise the
    /// default numeric enum converter.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Lorvazo.Shared.PublicServers.V1.Enums.ServerPermission> Create_ServerPermission(global::System.Text.Json.JsonSerializerOptions options) {
      if (!TryGetTypeInfoForRuntimeCustomConverter<global::Lorvazo.Shared.PublicServers.V1.Enums.ServerPermission>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Lorvazo.Shared.PublicServers.V1.Enums.ServerPermission>? info)) {
        info = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<global::Lorvazo.Shared.PublicServers.V1.Enums.ServerPermission>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.GetEnumConverter<global::Lorvazo.Shared.PublicServers.V1.Enums.ServerPermission>(options));
      }

      info.OriginatingResolver = this;
      return info;
    }

    /// <summary>
    /// Cache for int metadata; the Index property relies on it.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int>? _Int32;
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int> Int32 { get { return _Int32 ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int>)Options.GetTypeInfo(typeof(int)); } }
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int> Create_Int32(global::System.Text.Json.JsonSerializerOptions options) {
      if (!TryGetTypeInfoForRuntimeCustomConverter<int>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<int>? info)) {
        // The built-in Int32Converter applies when no user converter claims int.
        info = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<int>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.Int32Converter);
      }

      info.OriginatingResolver = this;
      return info;
    }

    /// <summary>
    /// Cache for string metadata, shared by DisplayName, Color and Description.
    /// </summary>
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<string>? _String;
    public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<string> String { get { return _String ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<string>)Options.GetTypeInfo(typeof(string)); } }
    private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<string> Create_String(global::System.Text.Json.JsonSerializerOptions options) {
      if (!TryGetTypeInfoForRuntimeCustomConverter<string>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<string>? info)) {
        // The built-in StringConverter applies when no user converter claims string.
        info = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<string>(options, global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.StringConverter);
      }

      info.OriginatingResolver = this;
      return info;
    }

    /// <summary>
    /// Reports the options this context was built for, so the base class can compare them with the
    /// options actually in use.
    /// </summary>
    protected override global::System.Text.Json.JsonSerializerOptions? GeneratedSerializerOptions { get; } = s_defaultOptions;

    /// <summary>
    /// With a null naming policy, JSON names come only from the JsonPropertyName attributes.
    /// JsonIgnoreCondition.Never writes all six properties, even when they hold null or default
    /// values.
    /// </summary>
    private static readonly global::System.Text.Json.JsonSerializerOptions s_defaultOptions = new() {
      DefaultIgnoreCondition = global::System.Text.Json.Serialization.JsonIgnoreCondition.Never,
      PropertyNamingPolicy = null,
      WriteIndented = false
    };

    /// <summary>
    /// The default associated JsonSerializerContext.
    /// </summary>
    public static RolePostCTSContext Default { get; } = new RolePostCTSContext(new global::System.Text.Json.JsonSerializerOptions(s_defaultOptions));

    public RolePostCTSContext() : base(null) {
    }

    /// <summary>
    /// These options become Options for the context. Their Converters list is the one scanned by
    /// GetRuntimeConverterForType.
    /// </summary>
    public RolePostCTSContext(global::System.Text.Json.JsonSerializerOptions options) : base(options) {
    }

    /// <summary>
    /// Returns true with value metadata around a user converter, or false with null so the caller
    /// builds its default metadata.
    /// </summary>
    private static bool TryGetTypeInfoForRuntimeCustomConverter<TJsonMetadataType>(global::System.Text.Json.JsonSerializerOptions options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<TJsonMetadataType>? jsonTypeInfo) {
      global::System.Text.Json.Serialization.JsonConverter? converter = GetRuntimeConverterForType(typeof(TJsonMetadataType), options);
      if (converter != null) {
        jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateValueInfo<TJsonMetadataType>(options, converter);
        return true;
      }

      jsonTypeInfo = null;
      return false;
    }

    private static global::System.Text.Json.Serialization.JsonConverter? GetRuntimeConverterForType(global::System.Type type, global::System.Text.Json.JsonSerializerOptions options) {
      // Scans in list order, and the first converter that can handle the type wins. For example,
      // if the converters at index 0 and index 1 both accept string, the one at index 0 is used.
      for (int i = 0; i < options.Converters.Count; i++) {
        global::System.Text.Json.Serialization.JsonConverter? converter = options.Converters[i];
        if (converter != null && converter.CanConvert(type)) {
          // validateCanConvert is false because CanConvert was just checked on this same
          // converter.
          return ExpandConverter(type, converter, options, validateCanConvert: false);
        }
      }

      return null;
    }

    /// <summary>
    /// Turns a converter into one that works directly on the type. A factory is asked to create the
    /// concrete converter.
    /// </summary>
    private static global::System.Text.Json.Serialization.JsonConverter ExpandConverter(global::System.Type type, global::System.Text.Json.Serialization.JsonConverter converter, global::System.Text.Json.JsonSerializerOptions options, bool validateCanConvert = true) {
      // The check runs only when the caller has not already confirmed compatibility; an
      // incompatible converter throws InvalidOperationException.
      if (validateCanConvert && !converter.CanConvert(type)) {
        throw new global::System.InvalidOperationException(global::System.String.Format("The converter '{0}' is not compatible with the type '{1}'.", converter.GetType(), type));
      }

      if (converter is global::System.Text.Json.Serialization.JsonConverterFactory factory) {
        converter = factory.CreateConverter(type, options)!;
        // A factory must return a concrete converter; null or another factory throws instead of
        // being expanded again.
        if (converter is null || converter is global::System.Text.Json.Serialization.JsonConverterFactory) {
          throw new global::System.InvalidOperationException(global::System.String.Format("The converter '{0}' cannot return null or a JsonConverterFactory instance.", factory.GetType()));
        }
      }
      return converter;
    }

    /// <summary>
    /// Looks the type up through Options; for a type with no metadata it returns null rather than
    /// throwing.
    /// </summary>
    public override global::System.Text.Json.Serialization.Metadata.JsonTypeInfo? GetTypeInfo(global::System.Type type) {
      Options.TryGetTypeInfo(type, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo? info);
      return info;
    }

    /// <summary>
    /// The options call this entry point to create metadata. Each type check leads to the matching
    /// Create_ method.
    /// </summary>
    global::System.Text.Json.Serialization.Metadata.JsonTypeInfo? global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver.GetTypeInfo(global::System.Type type, global::System.Text.Json.JsonSerializerOptions options) {
      if (type == typeof(global::Lorvazo.Shared.PublicServers.V1.ClientToServer.HTTP.RolePostCTS)) {
        return Create_RolePostCTS(options);
      }
      if (type == typeof(global::Lorvazo.Shared.PublicServers.V1.Enums.ColorType)) {
        return Create_ColorType(options);
      }
      if (type == typeof(global::Lorvazo.Shared.PublicServers.V1.Enums.ServerPermission)) {
        return Create_ServerPermission(options);
      }
      if (type == typeof(int)) {
        return Create_Int32(options);
      }
      if (type == typeof(string)) {
        return Create_String(options);
      }
      // Any other type, such as a list of RolePostCTS, gets null here because this context only
      // describes the five types above.
      return null;
    }
  }
}
