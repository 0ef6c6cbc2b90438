// Stand-in for the vendor's online registration service, to which FrmActivateLicense sends an
// email and serial pair. That service can't be had; this stand-in ALWAYS refuses, and writes nothing.
namespace QuaneVan
{
    /// <summary>
    /// Stand-in for the vendor's registration service.
    /// </summary>
    public static class RegistrationService
    {
        /// <summary>
        /// Sends an email and serial pair for activation.
        /// </summary>
        /// <param name="email">Email the serial was bought with.</param>
        /// <param name="serial">Serial to activate.</param>
        /// <returns>Always false: the pair is refused.</returns>
        public static bool Register(string email, string serial)
        {
            return false;
        }
    }
}
