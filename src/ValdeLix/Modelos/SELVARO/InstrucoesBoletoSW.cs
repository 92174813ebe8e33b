using System;

namespace ValdeLix.Modelos.SELVARO
{
    /// <summary>
    /// One instruction of the bank slip (DadosBancariosSW.Instrucoes).
    /// </summary>
    [Serializable]
    public class InstrucoesBoletoSW
    {
    }
}
