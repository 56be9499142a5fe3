/*
 * Lists eight conditions for skipping output when a value is zero. Initialize adds them with
 * NoPrintByZeroEnum values, starting with the empty no-selection entry.
 */
using System.Windows.Forms;
using VarCom10;
using PersonnelWrapper;
using PersonnelGlobalWrapper;
using BaseWrapper;

namespace PersonnelStringLists
{
public class NoPrintByZeroEnumStringList : VEnumStringList<NoPrintByZeroEnum>
{
	public override void Initialize()
	{
		AddVObject("keine Auswahl", NoPrintByZeroEnum.NPZE_Empty);
		AddVObject("wenn Faktor1 = 0", NoPrintByZeroEnum.NPZE_IfFactor1IsZero);
		AddVObject("wenn Faktor2 = 0", NoPrintByZeroEnum.NPZE_IfFactor2IsZero);
		AddVObject("wenn Resultat = 0", NoPrintByZeroEnum.NPZE_IfResultIsZero);
		AddVObject("wenn Faktor1 oder Faktor 2 = 0", NoPrintByZeroEnum.NPZE_IfFactor1OrFactor2IsZero);
		AddVObject("wenn Faktor1 oder Resultat = 0", NoPrintByZeroEnum.NPZE_IfFactor1OrResultIsZero);
		AddVObject("wenn Faktor2 oder Resultat = 0", NoPrintByZeroEnum.NPZE_IfFactor2OrResultIsZero);
		// This label names no factor number and maps to its own value,
		// NPZE_IfFactorOrResultIsZero, separate from the factor 1 and factor 2 combinations above.
		AddVObject("wenn Faktor oder Resultat = 0", NoPrintByZeroEnum.NPZE_IfFactorOrResultIsZero);
	}

}
}
