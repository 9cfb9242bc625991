/*
 * Holds an Obrazek, the dlazdice flag and a zoom value as public fields of a class marked
 * Serializable, so an instance serializes as a whole.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.Drawing.Printing;
using System.Windows.Forms.Design;
using System.Xml.Xsl;
using System.Security.Cryptography;

namespace Rodokmen2
{
	//Definice třídy podklad
	[Serializable]
	public class PodkladSer
	{
		//Datové členy..................................................................
		public Obrazek obrObrazek;
		public bool dlazdice;
		public float zoom;
	}
}
