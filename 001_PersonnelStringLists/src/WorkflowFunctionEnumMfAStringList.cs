/*
 * Maps fourteen German labels to WorkflowFunctionEnum values when Initialize runs. All of these
 * pairs also appear in WorkflowFunctionEnumStringList with the same labels, and this list includes
 * Fehlzeiten, Lohnerfassung, Betriebliche Altersversorgung and both Zusatzversorgung entries,
 * which the short list leaves out.
 */
using BaseWrapper;
using PersonnelWrapper;
using System.Runtime;
using System.Windows.Forms;
using VarCom10;
namespace PersonnelStringLists
{
	public class WorkflowFunctionEnumMfAStringList : VEnumStringList<WorkflowFunctionEnum>
	{
		public override void Initialize()
		{
			// Labels are added in alphabetical order, and a label does not always match its enum
			// name word for word; for example, 'Feste Entgelte' maps to AfFesteBezuege.
			AddVObject("Abzüge mit Überweisung", WorkflowFunctionEnum.AbzuegeMitUeberweisung);
			AddVObject("Analysecodes", WorkflowFunctionEnum.AfAnalysecodes);
			AddVObject("Angaben zu IW-Elan (Schwerbehinderung)", WorkflowFunctionEnum.AfSchwerbehinderung);
			AddVObject("Arbeitszeiten", WorkflowFunctionEnum.AfArbeitszeiten);
			AddVObject("Betriebliche Altersversorgung", WorkflowFunctionEnum.AfBetrieblicheAltersversorgung);
			AddVObject("Familienangehörige", WorkflowFunctionEnum.AfFamilienangehoerige);
			AddVObject("Fehlzeiten", WorkflowFunctionEnum.AfFehlzeiten);
			AddVObject("Feste Entgelte", WorkflowFunctionEnum.AfFesteBezuege);
			AddVObject("Lohnerfassung", WorkflowFunctionEnum.AfLohnerfassung);
			AddVObject("Lohnfaktoren", WorkflowFunctionEnum.AfLohnfaktoren);
			AddVObject("Mitteilungen Verdienstnachweis", WorkflowFunctionEnum.AfMitteilungenVerdienstnachweis);
			AddVObject("Tarifliche Entgelte", WorkflowFunctionEnum.AfTariflicheBezuege);
			AddVObject("Zusatzversorgung", WorkflowFunctionEnum.AfZusatzversorgung);
			AddVObject("Zusatzversorgung (VBLU)", WorkflowFunctionEnum.AfZusatzversorgungVblu);
		}
	}
}
