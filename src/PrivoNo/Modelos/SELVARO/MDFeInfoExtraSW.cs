/*
 * Serializable model exposing a single integer property, atributo.
 */
namespace PrivoNo.Modelos.SELVARO
{
	using System;

	[Serializable]
	public class MDFeInfoExtraSW
	{
		public MDFeInfoExtraSW()
		{
		}

		public int atributo { get; set; }
	}
}
