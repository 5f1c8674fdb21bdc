// The namespace com.renterix.exceptions is imported by ExtX509Certificate2.cs; the library throws
// comException (com.renterix.security) and ArgumentException, so the namespace holds no type.
namespace com.renterix.exceptions
{
}
