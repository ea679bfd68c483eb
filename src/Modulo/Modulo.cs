using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;

namespace Modulo
{
    /// <summary>
    /// Shared routines of VellaVo: reading CadenaCFDI, writing files, validating XML and
    /// describing sealing errors.
    /// </summary>
    public class Modulo
    {
        /// <summary>
        /// Fills every field from CadenaCFDI, made of Clave=Valor pairs separated by "|". A key is
        /// the field's name without its leading "m", matched without regard to case, and the value
        /// is everything after the first "=". Every string starts as "", a boolean is true for
        /// "1" or "true", and Uuid may list several UUIDs separated by commas.
        /// </summary>
        public void inicializaVariables(string CadenaCFDI, ref bool CFDSDK, ref string IDsesion, ref string Accion,
            ref string User, ref string pwd, ref string RutaCer, ref string RutaKey, ref string PwdKey, ref string PwdPfx,
            ref string Rfc, ref string Fecha, ref string Uuid, ref string RutaArchivo, ref bool ModoPruebas,
            ref string ack, ref string CodigoError, ref string DescripcionError, ref string[] UuidArray,
            ref string Token, ref string Cuenta, ref string RutaArchivoOut, ref bool GuardaArchivo,
            ref bool UsarFirmaSat, ref bool GuardarLog, ref string RutaArchivoAddenda, ref string RutaXMLCFDI,
            ref string RfcReceptor, ref string Total, ref int TiempoEspera, ref string MotivoCancelacion, ref string UuidSustitucion)
        {
            Dictionary<string, string> valores = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (string par in (CadenaCFDI ?? "").Split('|'))
            {
                int igual = par.IndexOf('=');
                if (igual > 0)
                    valores[par.Substring(0, igual)] = par.Substring(igual + 1);
            }
            Func<string, string> texto = clave => valores.ContainsKey(clave) ? valores[clave] : "";
            Func<string, bool> booleano = clave => texto(clave) == "1" || texto(clave).Equals("true", StringComparison.OrdinalIgnoreCase);

            CFDSDK = booleano("CFDSDK");
            IDsesion = texto("IDsesion");
            Accion = texto("Accion");
            User = texto("User");
            pwd = texto("pwd");
            RutaCer = texto("RutaCer");
            RutaKey = texto("RutaKey");
            PwdKey = texto("PwdKey");
            PwdPfx = texto("PwdPfx");
            Rfc = texto("Rfc");
            Fecha = texto("Fecha");
            UuidArray = texto("Uuid").Split(',');
            Uuid = UuidArray[0];
            RutaArchivo = texto("RutaArchivo");
            ModoPruebas = booleano("ModoPruebas");
            ack = "";
            CodigoError = "";
            DescripcionError = "";
            Token = texto("Token");
            Cuenta = texto("Cuenta");
            RutaArchivoOut = texto("RutaArchivoOut");
            GuardaArchivo = booleano("GuardaArchivo");
            UsarFirmaSat = booleano("UsarFirmaSat");
            GuardarLog = booleano("GuardarLog");
            RutaArchivoAddenda = texto("RutaArchivoAddenda");
            RutaXMLCFDI = texto("RutaXMLCFDI");
            RfcReceptor = texto("RfcReceptor");
            Total = texto("Total");
            int.TryParse(texto("TiempoEspera"), out TiempoEspera);
            MotivoCancelacion = texto("MotivoCancelacion");
            UuidSustitucion = texto("UuidSustitucion");
        }

        /// <summary>
        /// Writes the text over the file as UTF-8 without BOM. A failure puts its message in error.
        /// </summary>
        public void ConstruirArchivoTexto(string ruta, string texto, ref string error)
        {
            try
            {
                File.WriteAllText(ruta, texto, new UTF8Encoding(false));
            }
            catch (Exception exc)
            {
                error = exc.Message;
            }
        }

        /// <summary>
        /// Reads the whole file as XML. success turns false on the first error, whose message goes
        /// to error.
        /// </summary>
        public bool validateXml(string ruta, ref bool success, ref string error)
        {
            success = true;
            try
            {
                using (XmlReader lector = XmlReader.Create(ruta))
                {
                    while (lector.Read())
                    {
                    }
                }
            }
            catch (Exception exc)
            {
                success = false;
                error = exc.Message;
            }
            return success;
        }

        /// <summary>
        /// Describes a code returned by FirmaSAT.Sat.SignXml.
        /// </summary>
        public void MuestraErrorSellado(int codigo, ref string error)
        {
            switch (codigo)
            {
                case 1:
                    error = "No se pudo leer el XML a sellar.";
                    break;
                case 2:
                    error = "No se pudo abrir la llave privada: el archivo o la contraseña no son válidos.";
                    break;
                case 3:
                    error = "No se pudo leer el certificado.";
                    break;
                case 4:
                    error = "No se pudo escribir el XML sellado.";
                    break;
                default:
                    error = "Error de sellado número " + codigo + ".";
                    break;
            }
        }

        /// <summary>
        /// Writes xmlCfdi to ruta with the addenda file's text put just before the root element's
        /// closing tag, or alone when rutaAddenda is empty or names no file.
        /// </summary>
        public void GuardarCFDIConAddenda(string ruta, string rutaAddenda, string xmlCfdi, ref string error)
        {
            try
            {
                if (!String.IsNullOrEmpty(rutaAddenda) && File.Exists(rutaAddenda))
                    xmlCfdi = xmlCfdi.Insert(xmlCfdi.LastIndexOf("</"), File.ReadAllText(rutaAddenda));
                ConstruirArchivoTexto(ruta, xmlCfdi, ref error);
            }
            catch (Exception exc)
            {
                error = exc.Message;
            }
        }
    }
}
