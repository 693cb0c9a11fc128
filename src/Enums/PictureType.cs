namespace Lorvazo.Shared.PublicServers.V1.Enums
{
    /// <summary>
    /// The type of supported pictures. Used for getting the type through code.
    /// </summary>
    public enum PictureType : Int16
    {
        /// <summary>
        /// Your picture type is not supported.
        /// </summary>
        none,
        /// <summary>
        /// PNG file.<br />
        /// File extension(s):.png<br />
        /// Spec: https://www.w3.org/TR/PNG/<br />
        /// Original MIME type: image/png<br />
        /// MIME type standard: https://datatracker.ietf.org/doc/html/rfc2083
        ///(Spec),https://www.iana.org/assignments/media-types/image/png(IANA Registry)
        /// </summary>
        png,
        /// <summary>
        /// JPEG file.<br />
        /// File extension(s):.jpg,.jpeg<br />
        /// Spec: https://www.w3.org/Graphics/JPEG/<br />
        /// Original MIME type: image/jpeg<br />
        /// MIME type standard: https://datatracker.ietf.org/doc/html/rfc1341
        /// (Spec),https://datatracker.ietf.org/doc/html/rfc2046(Spec),
        /// https://www.iana.org/assignments/media-types/image/jpeg(IANA Registry)
        /// </summary>
        jpeg,
        /// <summary>
        /// BMP file.<br />
        /// File extension(s):.bmp,.dib<br />
        /// Original MIME type: image/bmp
        /// </summary>
        bmp,
        /// <summary>
        /// GIF file.<br />
        /// File extension(s):.gif<br />
        /// Spec: https://www.w3.org/Graphics/GIF/spec-gif89a.txt<br />
        /// Original MIME type: image/gif<br />
        /// MIME type standard: https://datatracker.ietf.org/doc/html/rfc1341
        /// (Spec),https://datatracker.ietf.org/doc/html/rfc2046(Spec),
        /// https://www.iana.org/assignments/media-types/image/gif(IANA Registry)
        /// </summary>
        gif,
        /// <summary>
        /// ICO file.<br />
        /// File extension(s):.ico<br />
        /// Original MIME type: image/vnd.microsoft.icon
        /// </summary>
        ico,
        /// <summary>
        /// SVG file.<br />
        /// File extension(s):.svg<br />
        /// Spec: https://www.w3.org/TR/SVG/<br />
        /// Original MIME type: image/svg+xml<br />
        /// MIME type standard: https://datatracker.ietf.org/doc/html/rfc3023
        /// (Spec),https://datatracker.ietf.org/doc/html/rfc7303(Spec),
        /// https://datatracker.ietf.org/doc/html/rfc6838(Spec),https://www.iana.org/assignments/media-types/image/svg+xml(IANA Registry)
        /// </summary>
        svg,
        /// <summary>
        /// TIF file.<br />
        /// File extension(s):.tiff,.tif<br />
        /// Original MIME type: image/tiff
        /// </summary>
        tif,
        /// <summary>
        /// WEBP file.<br />
        /// File extension(s):.webp<br />
        /// Spec: https://developers.google.com/speed/webp/docs/riff_container<br />
        /// Original MIME type: image/webp<br />
        /// MIME type standard: https://developers.google.com/speed/webp/docs/compression
        /// (Spec),https://www.rfc-editor.org/rfc/rfc9649.html(Spec),
        /// https://developers.google.com/speed/webp/docs/riff_container(Spec),
        /// https://www.iana.org/assignments/media-types/image/webp(IANA Registry)
        /// </summary>
        webp,
    }
}
