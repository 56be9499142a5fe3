/*
 * Supplies German display texts for the members of TypeOfReferenceFieldEnum. When Initialize runs,
 * it passes one label and value pair per member to the inherited AddVObject. The class keeps no
 * state of its own; every pair goes to the VEnumStringList base.
 */
namespace PersonnelStringLists
{
	using System.Xml.Serialization;
	using System.Windows.Forms;
	using VarCom10;
	using PersonnelWrapper;

	// ===================================================================
	/// <summary>
	/// StringList zu PersonnelWrapper.TypeOfReferenceFieldEnum
	/// </summary>

	public class TypeOfReferenceFieldEnumStringList : VEnumStringList<TypeOfReferenceFieldEnum>
	{
		/// <summary>
		/// Sixteen entries are added in the sequence shown, one per member. A member not named here
		/// gets no text from this list.
		/// </summary>
		public override void Initialize()
		{
			// The first four entries combine two date bases (entry date, social date) with two
			// units (months, years), and each combination has its own member.
			this.AddVObject("Betriebszugehörigkeit abhängig vom Eintrittsdatum in Monaten",		TypeOfReferenceFieldEnum.IN_MONTHS);
			this.AddVObject("Betriebszugehörigkeit abhängig vom Eintrittsdatum in Jahren",		TypeOfReferenceFieldEnum.IN_YEARS);
			this.AddVObject("Betriebszugehörigkeit abhängig vom Sozialdatum in Monaten",		TypeOfReferenceFieldEnum.SOCIAL_MONTHS);
			this.AddVObject("Betriebszugehörigkeit abhängig vom Sozialdatum in Jahren",			TypeOfReferenceFieldEnum.SOCIAL_YEARS);
			this.AddVObject("Alter in Monaten",													TypeOfReferenceFieldEnum.AGE_IN_MONTHS);
			this.AddVObject("Alter in Jahren",													TypeOfReferenceFieldEnum.AGE_IN_YEARS);
			// The person group key comes next, then four contribution group keys whose members end
			// in KV, RV, AV and PV.
			this.AddVObject("Personengruppenschlüssel",											TypeOfReferenceFieldEnum.PERSON_GROUP_KEY);
			this.AddVObject("Beitragsgruppenschlüssel KV",										TypeOfReferenceFieldEnum.DIMINISHING_KEY_KV);
			this.AddVObject("Beitragsgruppenschlüssel RV",										TypeOfReferenceFieldEnum.DIMINISHING_KEY_RV);
			this.AddVObject("Beitragsgruppenschlüssel AV",										TypeOfReferenceFieldEnum.DIMINISHING_KEY_AV);
			this.AddVObject("Beitragsgruppenschlüssel PV",										TypeOfReferenceFieldEnum.DIMINISHING_KEY_PV);
			this.AddVObject("Zuordnung Firma",													TypeOfReferenceFieldEnum.ORGANIZATION_UNIT_COMPANY);
			this.AddVObject("Zuordnung Betriebsstätte",											TypeOfReferenceFieldEnum.ORGANIZATION_UNIT_BRANCH);
			this.AddVObject("Zuordnung Abteilung",												TypeOfReferenceFieldEnum.ORGANIZATION_UNIT_DEPARTMENT);
			this.AddVObject("Zuordnung Kostenstelle",											TypeOfReferenceFieldEnum.ORGANIZATION_UNIT_COST_CENTER);
			this.AddVObject("Zuordnung Kostenträger",											TypeOfReferenceFieldEnum.ORGANIZATION_UNIT_COST_UNIT);
		}
	}
}
