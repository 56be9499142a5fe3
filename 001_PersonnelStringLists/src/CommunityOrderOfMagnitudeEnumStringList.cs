/*
 * Maps municipality size classes to CommunityOrderOfMagnitudeEnum values. The list holds "keine"
 * for ENone, then independent cities, then municipalities that belong to a district, then offices
 * with their municipalities, counties and district associations.
 */
using PersonnelGlobalWrapper;
using VarCom10;

namespace PersonnelStringLists
{
	public class CommunityOrderOfMagnitudeEnumStringList : VEnumStringList<CommunityOrderOfMagnitudeEnum>
	{
		public override void Initialize()
		{
			AddVObject("keine", CommunityOrderOfMagnitudeEnum.ENone);
			// The city bands run from 500000 inhabitants and up (ECityOther1) down to 10000 to
			// under 20000 (ECityOther6). Each lower bound is inclusive and each upper bound
			// exclusive, so by these labels a city of exactly 200000 falls under ECityOther2.
			AddVObject("Kreisfreie Stadt mit 500000 und mehr Einwohnern", CommunityOrderOfMagnitudeEnum.ECityOther1);
			AddVObject("Kreisfreie Stadt mit 200000 bis unter 500000 Einwohnern", CommunityOrderOfMagnitudeEnum.ECityOther2);
			AddVObject("Kreisfreie Stadt mit 100000 bis unter 200000 Einwohnern", CommunityOrderOfMagnitudeEnum.ECityOther3);
			AddVObject("Kreisfreie Stadt mit 50000 bis unter 100000 Einwohnern", CommunityOrderOfMagnitudeEnum.ECityOther4);
			AddVObject("Kreisfreie Stadt mit 20000 bis unter 50000 Einwohnern", CommunityOrderOfMagnitudeEnum.ECityOther5);
			AddVObject("Kreisfreie Stadt mit 10000 bis unter 20000 Einwohnern", CommunityOrderOfMagnitudeEnum.ECityOther6);
			// The municipality bands start at 200000 and up and go down to fewer than 1000 in
			// ERuralMunicipality9. By these labels, a town of 4999 is ERuralMunicipality7 and a
			// town of 5000 is ERuralMunicipality6.
			AddVObject("Kreisangehörige Gemeinde mit 200000 und mehr Einwohnern", CommunityOrderOfMagnitudeEnum.ERuralMunicipality1);
			AddVObject("Kreisangehörige Gemeinde mit 100000 bis unter 200000 Einwohnern", CommunityOrderOfMagnitudeEnum.ERuralMunicipality2);
			AddVObject("Kreisangehörige Gemeinde mit 50000 bis unter 100000 Einwohnern", CommunityOrderOfMagnitudeEnum.ERuralMunicipality3);
			AddVObject("Kreisangehörige Gemeinde mit 20000 bis unter 50000 Einwohnern", CommunityOrderOfMagnitudeEnum.ERuralMunicipality4);
			AddVObject("Kreisangehörige Gemeinde mit 10000 bis unter 20000 Einwohnern", CommunityOrderOfMagnitudeEnum.ERuralMunicipality5);
			AddVObject("Kreisangehörige Gemeinde mit 5000 bis unter 10000 Einwohnern", CommunityOrderOfMagnitudeEnum.ERuralMunicipality6);
			AddVObject("Kreisangehörige Gemeinde mit 3000 bis unter 5000 Einwohnern", CommunityOrderOfMagnitudeEnum.ERuralMunicipality7);
			AddVObject("Kreisangehörige Gemeinde mit 1000 bis unter 3000 Einwohnern", CommunityOrderOfMagnitudeEnum.ERuralMunicipality8);
			AddVObject("Kreisangehörige Gemeinde mit weniger als 1000 Einwohnern", CommunityOrderOfMagnitudeEnum.ERuralMunicipality9);
			AddVObject("Ämter samt Gemeinden", CommunityOrderOfMagnitudeEnum.EAffiliation);
			AddVObject("Landkreise", CommunityOrderOfMagnitudeEnum.ECounty);
			AddVObject("Bezirksverbände", CommunityOrderOfMagnitudeEnum.EDistrict);
		}
	}
}
