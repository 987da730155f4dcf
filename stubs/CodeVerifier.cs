// Stand-in for the registration code verifier, which is not part of this program. It refuses
// every code, so the tool stays unregistered.
namespace Licensing
{
    public static class CodeVerifier
    {
        public static bool Verify(string toolName, string code)
        {
            return false;
        }
    }
}
