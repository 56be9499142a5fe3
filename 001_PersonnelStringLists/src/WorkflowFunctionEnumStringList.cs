/*
 * Builds the widest list of WorkflowFunctionEnum labels, with thirty-six pairs added when
 * Initialize runs. The short and MfA lists each repeat a subset of these pairs with identical
 * labels, so changing a label here alone leaves the lists out of step.
 */
using BaseWrapper;
using PersonnelWrapper;
using System.Runtime;
using System.Windows.Forms;
using VarCom10;
namespace PersonnelStringLists
{
	public class WorkflowFunctionEnumStringList : VEnumStringList<WorkflowFunctionEnum>
	{
		public override void Initialize()
		{
			AddVObject("Abzüge mit Überweisung", WorkflowFunctionEnum.AbzuegeMitUeberweisung);
			AddVObject("Analysecodes", WorkflowFunctionEnum.AfAnalysecodes);
			AddVObject("Angaben zu IW-Elan (Schwerbehinderung)", WorkflowFunctionEnum.AfSchwerbehinderung);
			AddVObject("Arbeitszeiten", WorkflowFunctionEnum.AfArbeitszeiten);
			// Ausbildung, Austritt, Darlehen, Pfändungen, Qualifikationen and Sachmittelverwaltung
			// appear only in this list, not in the short or MfA ones.
			AddVObject("Ausbildung", WorkflowFunctionEnum.AfAusbildung);
			AddVObject("Austritt", WorkflowFunctionEnum.AfAustritt);
			AddVObject("Bankverbindungen", WorkflowFunctionEnum.AfBankverbindung);
			AddVObject("Berufsgenossenschaft", WorkflowFunctionEnum.AfBerufsgenossenschaft);
			AddVObject("Beschäftigung", WorkflowFunctionEnum.AfBeschaeftigung);
			AddVObject("Besteuerung", WorkflowFunctionEnum.AfBesteuerung);
			AddVObject("Betriebliche Altersversorgung", WorkflowFunctionEnum.AfBetrieblicheAltersversorgung);
			AddVObject("Darlehen", WorkflowFunctionEnum.AfDarlehen);
			AddVObject("ERA-Tarifregelungen", WorkflowFunctionEnum.AfEraTarifregelungen);
			AddVObject("Familienangehörige", WorkflowFunctionEnum.AfFamilienangehoerige);
			AddVObject("Fehlzeiten", WorkflowFunctionEnum.AfFehlzeiten);
			AddVObject("Feste Entgelte", WorkflowFunctionEnum.AfFesteBezuege);
			AddVObject("Lohnerfassung", WorkflowFunctionEnum.AfLohnerfassung);
			AddVObject("Lohnfaktoren", WorkflowFunctionEnum.AfLohnfaktoren);
			AddVObject("Mitteilungen Verdienstnachweis", WorkflowFunctionEnum.AfMitteilungenVerdienstnachweis);
			AddVObject("Persönliche Angaben", WorkflowFunctionEnum.AfPersoenlicheAngaben);
			AddVObject("Pfändungen", WorkflowFunctionEnum.AfPfaendung);
			AddVObject("Qualifikationen", WorkflowFunctionEnum.AfQualifikationen);
			AddVObject("Sachmittelverwaltung", WorkflowFunctionEnum.AfSachmittelverwaltung);
			AddVObject("Sozialversicherung", WorkflowFunctionEnum.AfSozialversicherung);
			// The four SV entries below and Steuer-Vorträge are likewise present only in this full
			// list.
			AddVObject("Steuer-Vorträge", WorkflowFunctionEnum.AfSteuerVortraege);
			AddVObject("SV-Beitragsdifferenz Vorsystem", WorkflowFunctionEnum.AfSvBeitragsdifferenzVorsystem);
			AddVObject("SV-Luft bei Wertguthabenführung", WorkflowFunctionEnum.AfSvLuft);
			AddVObject("SV-Unterbrechungen", WorkflowFunctionEnum.AfSvUnterbrechungen);
			AddVObject("SV-Vorträge", WorkflowFunctionEnum.AfSvVortraege);
			AddVObject("Tarifliche Entgelte", WorkflowFunctionEnum.AfTariflicheBezuege);
			AddVObject("Urlaubskonten", WorkflowFunctionEnum.AfUrlaubsguthaben);
			// The labels here differ from the enum names: 'Vortrag Bewegungen Durchschnitte' maps
			// to AfMonatlicheRundungsvortrag, and 'Vorträge KV-JAE-Grenze' maps to
			// AfVortraegeKvJaeGrenze.
			AddVObject("Vorträge KV-JAE-Grenze", WorkflowFunctionEnum.AfVortraegeKvJaeGrenze);
			AddVObject("Vortrag Bewegungen Durchschnitte", WorkflowFunctionEnum.AfMonatlicheRundungsvortrag);
			AddVObject("Wertguthabenführung", WorkflowFunctionEnum.AfWertguthabenfuehrung);
			AddVObject("Zusatzversorgung", WorkflowFunctionEnum.AfZusatzversorgung);
			AddVObject("Zusatzversorgung (VBLU)", WorkflowFunctionEnum.AfZusatzversorgungVblu);
		}
	}
}
