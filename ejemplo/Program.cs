using System;

namespace Ejemplo
{
    /// <summary>
    /// Calls VellaVo as the invoicing program does: Ejemplo.exe "CadenaCFDI" [Metodo]. The named
    /// public method, or AsignarAccion when none is named, runs, and then Ack, CodigoError and
    /// DescripcionError are printed.
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            VellaVo.VellaVo objVellaVo = new VellaVo.VellaVo(args[0]);
            string metodo = args.Length > 1 ? args[1] : "AsignarAccion";
            typeof(VellaVo.VellaVo).GetMethod(metodo, Type.EmptyTypes).Invoke(objVellaVo, null);
            Console.WriteLine("Ack: " + objVellaVo.Ack);
            Console.WriteLine("CodigoError: " + objVellaVo.CodigoError);
            Console.WriteLine("DescripcionError: " + objVellaVo.DescripcionError);
        }
    }
}
