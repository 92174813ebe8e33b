/*
 * Pairs a display text with a value string, both lower-case properties, built empty or through the
 * two-argument constructor.
 */
using System;

namespace MelraRex.Modelos.SELVARO
{
    public class itemWS
    {
        public itemWS()
        {

        }

        /// <summary>
        /// The first argument becomes text and the second becomes value, so itemWS("A", "1") gives
        /// text "A" and value "1".
        /// </summary>
        public itemWS(String nome, String valor)
        {
            this.text = nome;
            this.value = valor;
        }

        private string _valor;
        private string _nome;
        public string value
        {
            get
            {
                return _valor;
            }
            set
            {
                _valor = value;
            }
        }
        public string text
        {
            get
            {
                return _nome;
            }
            set
            {
                _nome = value;
            }
        }



    }
}
