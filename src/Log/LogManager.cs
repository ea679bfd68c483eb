using System;
using System.IO;
using System.Windows.Forms;
using Log.Service.Contract.Constants;

namespace Log.Service.Manager
{
    /// <summary>
    /// Appends each message as one line, with date, time and type, to Log_VellaVo.txt in the
    /// application's folder.
    /// </summary>
    public class LogManager
    {
        private static readonly LogManager mInstance = new LogManager();
        private readonly object mBloqueo = new object();

        public static LogManager Instance
        {
            get { return mInstance; }
        }

        public void Write(string mensaje, LogMessageType tipo)
        {
            string linea = string.Format("{0:yyyy-MM-dd HH:mm:ss} {1}: {2}{3}", DateTime.Now, tipo, mensaje, Environment.NewLine);
            lock (mBloqueo)
            {
                File.AppendAllText(Application.StartupPath + "\\Log_VellaVo.txt", linea);
            }
        }
    }
}
