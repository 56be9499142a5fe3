/*
 * Pairs display texts with PersonnelBosEEWrapper.StatusCodeEnum values through AddVObject calls in
 * the Initialize override, so the list holds nine entries in the order they are added.
 */
namespace PersonnelStringLists
{
	using VarCom10;
	
	public class StatusCodeEnumStringList : VEnumStringList<PersonnelBosEEWrapper.StatusCodeEnum>
	{
        public override void Initialize()
		{
			// The SCE_NONE entry uses a single space as its text, so a lookup by text has to match
			// that space.
			AddVObject(" ", PersonnelBosEEWrapper.StatusCodeEnum.SCE_NONE);
			// After the blank entry, the texts carry numeric prefixes from 1 to 8 in the same
			// order as these calls.
			AddVObject("1-Ehegatte/Lebenspartner/Abkömmling des AG (nicht mehr verwenden)", PersonnelBosEEWrapper.StatusCodeEnum.SCE_SPOUSE_PARTNER_OR_CHILD_OF_EMPLOYER);
			AddVObject("2-Geschäftsführender GmbH-Gesellschafter", PersonnelBosEEWrapper.StatusCodeEnum.SCE_MANAGING_DIRECTOR_OF_GMBH);
			AddVObject("3-Abkömmling des AG (nicht mehr verwenden)", PersonnelBosEEWrapper.StatusCodeEnum.SCE_DESCENDANT_OF_EMPLOYER);
			AddVObject("4-Ehegatte des Einzelunternehmers", PersonnelBosEEWrapper.StatusCodeEnum.SCE_SPOUSE_OF_SOLETRADER);
			AddVObject("5-eingetragener Lebenspartner des Einzelunternehmers nach dem LPartG", PersonnelBosEEWrapper.StatusCodeEnum.SCE_REGISTERED_PARTNER_OF_SOLETRADER);
			AddVObject("6-leibliches Kind des Einzelunternehmers", PersonnelBosEEWrapper.StatusCodeEnum.SCE_BIOLOGICAL_CHILD_OF_SOLETRADER);
			AddVObject("7-Adoptivkind des Einzelunternehmers", PersonnelBosEEWrapper.StatusCodeEnum.SCE_ADOPTIVE_CHILD_OF_SOLETRADER);
			AddVObject("8-Enkelkind/Urenkel des Einzelunternehmers", PersonnelBosEEWrapper.StatusCodeEnum.SCE_GRANDCHILD_OR_GREAT_GRANDCHILD_OF_SOLETRADER);
		}
    }
}
