namespace GeneaGedcom.Meta
{
	/// <summary>
	/// Event and attribute kinds a source may be cited from, each with its GEDCOM tag.
	/// </summary>
	public enum EventAttributeType
	{
		[EnumTag("BIRT")] BIRT,
		[EnumTag("CHR")] CHR,
		[EnumTag("DEAT")] DEAT,
		[EnumTag("BURI")] BURI,
		[EnumTag("CREM")] CREM,
		[EnumTag("ADOP")] ADOP,
		[EnumTag("BAPM")] BAPM,
		[EnumTag("CONF")] CONF,
		[EnumTag("NATU")] NATU,
		[EnumTag("EMIG")] EMIG,
		[EnumTag("IMMI")] IMMI,
		[EnumTag("CENS")] CENS,
		[EnumTag("PROB")] PROB,
		[EnumTag("WILL")] WILL,
		[EnumTag("GRAD")] GRAD,
		[EnumTag("RETI")] RETI,
		[EnumTag("EVEN")] EVEN,
		[EnumTag("ANUL")] ANUL,
		[EnumTag("DIV")] DIV,
		[EnumTag("ENGA")] ENGA,
		[EnumTag("MARR")] MARR,
		[EnumTag("EDUC")] EDUC,
		[EnumTag("OCCU")] OCCU,
		[EnumTag("RELI")] RELI,
		[EnumTag("RESI")] RESI,
		[EnumTag("TITL")] TITL,
		[UnknownEnum] Unknown
	}
}
