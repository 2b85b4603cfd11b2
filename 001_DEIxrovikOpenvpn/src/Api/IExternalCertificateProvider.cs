namespace DE.Ixrovik.Openvpn.Api
{
    /// <summary>
    ///  Represents the type <c>de.ixrovik.openvpn.api.ExternalCertificateProvider</c>.
    /// </summary>
    [global::Android.Runtime.Register("de/ixrovik/openvpn/api/ExternalCertificateProvider", DoNotGenerateAcw=true)]
    public partial interface IExternalCertificateProvider : global::Android.OS.IInterface
    {
    }
}
