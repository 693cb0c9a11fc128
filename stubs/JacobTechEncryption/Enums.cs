// Stand-in for the JacobTechEncryption package, which no registry here serves: only the two enums
// that the library's classes name, with no members, since no line of the library names one.
namespace JacobTechEncryption.Enums
{
    public enum EncoderType { }

    public enum EncryptionType { }
}
