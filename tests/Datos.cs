/*
 * Gathers what the tests share. It points to the certificate and key copied beside the test
 * assembly, makes a fresh temporary folder per call and builds a minimal CFDI 3.3 document. It
 * also checks a stamp independently with Bouncy Castle, and runs Ejemplo.exe under mono and splits
 * its output. Tests write a document with Cfdi33 into a CarpetaTemporal folder and pass a
 * CadenaCFDI to Ejecutar. They then verify the resulting stamp with SelloValido against the same
 * csd.cer whose key signed it.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using Xunit;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;

namespace VellaVo.Tests
{
    /// <summary>
    /// The test certificate and key in data/, documents to stamp and the way the invoicing
    /// program runs the library: Ejemplo.exe from the tests' output folder.
    /// </summary>
    static class Datos
    {
        /// <summary>
        /// The output folder of the test assembly, so data/, XSLT/ and Ejemplo.exe must be copied
        /// there; Ejecutar also uses it as the working directory.
        /// </summary>
        public static readonly string Carpeta = AppDomain.CurrentDomain.BaseDirectory;
        public static readonly string Cer = Path.Combine(Carpeta, "data", "csd.cer");
        public static readonly string Key = Path.Combine(Carpeta, "data", "csd.key");
        public const string PwdKey = "12345678a";
        public const string NoCertificado = "30001000000500003416";
        public const string Rfc = "EKU9003173C9";

        public static string CarpetaTemporal()
        {
            // A new GUID per call keeps each caller's files apart, so parallel test classes never
            // overwrite each other; nothing here deletes these folders.
            string carpeta = Path.Combine(Path.GetTempPath(), "vellavo-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(carpeta);
            return carpeta;
        }

        /// <summary>
        /// sello is spliced in verbatim after Fecha, so callers pass either "" for an unsigned
        /// document or an attribute with a leading space such as " Sello=\"abc\"".
        /// </summary>
        public static string Cfdi33(string sello)
        {
            return "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<cfdi:Comprobante xmlns:cfdi=\"http://www.sat.gob.mx/cfd/3\" Version=\"3.3\" Fecha=\"2026-12-14T10:00:00\""
                + sello + " SubTotal=\"100.00\" Total=\"116.00\" TipoDeComprobante=\"I\">\n  <cfdi:Emisor Rfc=\"" + Rfc + "\"/>\n  <cfdi:Receptor Rfc=\"XAXX010101000\"/>\n</cfdi:Comprobante>";
        }

        public static bool SelloValido(string cadena, string selloBase64)
        {
            // Checks with the public key of csd.cer over the UTF-8 bytes of cadena, so any change
            // of one character, such as "México" to "Mexico", makes it return false.
            ISigner verificador = SignerUtilities.GetSigner("SHA256withRSA");
            verificador.Init(false, new X509CertificateParser().ReadCertificate(File.ReadAllBytes(Cer)).GetPublicKey());
            byte[] bytes = Encoding.UTF8.GetBytes(cadena);
            verificador.BlockUpdate(bytes, 0, bytes.Length);
            return verificador.VerifySignature(Convert.FromBase64String(selloBase64));
        }

        /// <summary>
        /// Runs mono Ejemplo.exe "cadena" [metodo], in the culture cultura when one is given, and
        /// returns Ack, CodigoError and DescripcionError.
        /// </summary>
        public static string[] Ejecutar(string cadena, string metodo = "", string cultura = null)
        {
            // cadena is only wrapped in double quotes, so it must not contain a quote itself;
            // spaces and pipes inside it stay part of one argument.
            ProcessStartInfo inicio = new ProcessStartInfo("mono", "Ejemplo.exe \"" + cadena + "\" " + metodo);
            inicio.WorkingDirectory = Carpeta;
            inicio.UseShellExecute = false;
            inicio.RedirectStandardOutput = true;
            // MONO_IOMAP=all makes mono tolerate case and slash differences in the file paths the
            // program opens.
            inicio.EnvironmentVariables["MONO_IOMAP"] = "all";
            if (cultura != null)
                inicio.EnvironmentVariables["LC_ALL"] = cultura;
            string salida;
            using (Process proceso = Process.Start(inicio))
            {
                // All output is read before WaitForExit, so the child cannot block on a full pipe
                // while the test waits for it to exit.
                salida = proceso.StandardOutput.ReadToEnd();
                proceso.WaitForExit();
            }
            // Offsets 5, 14 and 19 are the lengths of "Ack: ", "\nCodigoError: " and
            // "\nDescripcionError: ". LastIndexOf splits on the final markers, so an Ack spanning
            // several lines stays whole.
            int codigo = salida.LastIndexOf("\nCodigoError: ");
            int descripcion = salida.LastIndexOf("\nDescripcionError: ");
            // Fails the test with a clear message when the program crashed or printed something
            // else. If a marker were missing, LastIndexOf would give -1 and Substring would throw.
            Assert.StartsWith("Ack: ", salida);
            return new[] { salida.Substring(5, codigo - 5), salida.Substring(codigo + 14, descripcion - codigo - 14), salida.Substring(descripcion + 19).Trim() };
        }
    }
}
