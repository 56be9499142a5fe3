/*
 * Holds seventeen label-to-WorkflowFunctionEnum pairs, all taken with the same labels from the
 * full WorkflowFunctionEnumStringList. It leaves out Fehlzeiten, Lohnerfassung and the
 * Zusatzversorgung entries, and adds bank, tax, social insurance and personal-data functions that
 * the MfA list does not have.
 */
using BaseWrapper;
using PersonnelWrapper;
using System.Runtime;
using System.Windows.Forms;
using VarCom10;
namespace PersonnelStringLists
{
	public class WorkflowFunctionEnumShortStringList : VEnumStringList<WorkflowFunctionEnum>
	{
		public override void Initialize()
		{
			AddVObject("Abzüge mit Überweisung", WorkflowFunctionEnum.AbzuegeMitUeberweisung);
			AddVObject("Analysecodes", WorkflowFunctionEnum.AfAnalysecodes);
			AddVObject("Angaben zu IW-Elan (Schwerbehinderung)", WorkflowFunctionEnum.AfSchwerbehinderung);
			AddVObject("Arbeitszeiten", WorkflowFunctionEnum.AfArbeitszeiten);
			AddVObject("Bankverbindungen", WorkflowFunctionEnum.AfBankverbindung);
			AddVObject("Berufsgenossenschaft", WorkflowFunctionEnum.AfBerufsgenossenschaft);
			AddVObject("Beschäftigung", WorkflowFunctionEnum.AfBeschaeftigung);
			AddVObject("Besteuerung", WorkflowFunctionEnum.AfBesteuerung);
			AddVObject("ERA-Tarifregelungen", WorkflowFunctionEnum.AfEraTarifregelungen);
			AddVObject("Familienangehörige", WorkflowFunctionEnum.AfFamilienangehoerige);
			AddVObject("Feste Entgelte", WorkflowFunctionEnum.AfFesteBezuege);
			AddVObject("Lohnfaktoren", WorkflowFunctionEnum.AfLohnfaktoren);
			AddVObject("Mitteilungen Verdienstnachweis", WorkflowFunctionEnum.AfMitteilungenVerdienstnachweis);
			AddVObject("Persönliche Angaben", WorkflowFunctionEnum.AfPersoenlicheAngaben);
			AddVObject("Sozialversicherung", WorkflowFunctionEnum.AfSozialversicherung);
			AddVObject("Tarifliche Entgelte", WorkflowFunctionEnum.AfTariflicheBezuege);
			// The label 'Urlaubskonten' is shown for AfUrlaubsguthaben, so the label and the enum
			// name use different words.
			AddVObject("Urlaubskonten", WorkflowFunctionEnum.AfUrlaubsguthaben);
		}
	}
}
