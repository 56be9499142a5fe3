/*
 * Builds the pick list of InitiateObjectTypeEnum members, pairing each with a German label that
 * names a data area such as company, work site, employee or deputy data. Entries go in through one
 * AddVObject call each, in the order written: None first under an empty label, then a long block
 * in largely alphabetical label order, then two entries for sick-fund comparison and fund
 * assignment, and finally a block of eleven "Abgeordnete" entries. The member names follow their
 * own prefix scheme and are used as they stand; the German label is the readable name of each
 * entry.
 */
using VarCom10;
using PersonnelWrapper;

namespace PersonnelStringLists
{
   public class InitiateObjectTypeEnumStringList : VEnumStringList<InitiateObjectTypeEnum>
   {
      /// <summary>
      /// Each call binds one label to one member; labels that look alike, such as the Firmen and
      /// Betriebsstätten groups or "Lohnfaktor" and "Mitarbeiter-Lohnfaktor", point to different
      /// members, so a label change must not be copied blindly to its look-alike.
      /// </summary>
      public override void Initialize()
      {
         // None comes first, ahead of the sorted labels, with an empty label.
         AddVObject("",InitiateObjectTypeEnum.None);
         AddVObject("Altersteilzeitmodell",InitiateObjectTypeEnum.Pagetotal200audltimepartialtimemodel);
         AddVObject("Arbeitszeittabelle",InitiateObjectTypeEnum.Pagetotal200audejobtimetable);
         // The five Betriebsstätten entries map to Pageconcern210 members whose suffixes match
         // those of the Firmen entries below, which use Pageconcern200, e.g.
         // documentofficeatworkparticulars in both.
         AddVObject("Betriebsstätten-Arbeitsamt",InitiateObjectTypeEnum.Pageconcern210documentofficeatworkparticulars);
         AddVObject("Betriebsstätten-Einstellungen",InitiateObjectTypeEnum.Pageconcern210settingsatworkparticulars);
         AddVObject("Betriebsstätten-Finanzamt",InitiateObjectTypeEnum.Pageconcern210taxofficeatworkparticulars);
         AddVObject("Betriebsstätten-Gemeinde",InitiateObjectTypeEnum.Pageconcern210townshipparticulars);
         AddVObject("Betriebsstätten-Grundlagen",InitiateObjectTypeEnum.Pageconcern210principlesparticulars);
         // Bundesland-Region and its calendar variant use Pagetotal210aud members, like the two
         // Zuordnung entries further down.
         AddVObject("Bundesland-Region",InitiateObjectTypeEnum.Pagetotal210audbundeslandregion);
         AddVObject("Bundesland-Region-Kalender",InitiateObjectTypeEnum.Pagetotal210audbundeslandregioncalendar);
         AddVObject("Durchschnitt",InitiateObjectTypeEnum.Pagetotal200audaverage);
         AddVObject("Eintritt mit FolgePNR",InitiateObjectTypeEnum.Pagetotalaudentrywithfollowupperson);
         AddVObject("Empfänger ZVK",InitiateObjectTypeEnum.Pagetotalaudrecievezvk);
         AddVObject("ERA-Modell",InitiateObjectTypeEnum.Pagetotalauderamodel);
         AddVObject("Fehlzeit",InitiateObjectTypeEnum.Pagetotal200audabsentesteeism);
         AddVObject("Firmen-Arbeitsamt",InitiateObjectTypeEnum.Pageconcern200documentofficeatworkparticulars);
         AddVObject("Firmen-Einstellungen",InitiateObjectTypeEnum.Pageconcern200settingsatworkparticulars);
         AddVObject("Firmen-Finanzamt",InitiateObjectTypeEnum.Pageconcern200taxofficeatworkparticulars);
         AddVObject("Firmen-Gemeinde",InitiateObjectTypeEnum.Pageconcern200townshipparticulars);
         AddVObject("Firmen-Grundlagen",InitiateObjectTypeEnum.Pageconcern200principlesparticulars);
         AddVObject("Generierung Tarifstufen-Steigerung",InitiateObjectTypeEnum.Pagetotalaudgenerateraisewagebracket);
         // The two Globale entries map to members of different prefixes, a Pagetotal225 member and
         // a Pagetotalaud member.
         AddVObject("Globale Sozialversicherung",InitiateObjectTypeEnum.Pagetotal225gsaglobananorgeningsonsocial);
         AddVObject("Globale Vorgaben-Kindergeld",InitiateObjectTypeEnum.Pagetotalaudkindergeld);
         AddVObject("ImportStammdatendatei",InitiateObjectTypeEnum.Pagetotalaudimport);
         AddVObject("Journalisierung",InitiateObjectTypeEnum.Pagetotalaudprotocollisation);
         AddVObject("Krankenkasse",InitiateObjectTypeEnum.Pagetotal200audknowsickfundparticulars);
         // Lohnfaktor maps to a Pagetotal200aud member; the Mitarbeiter variant further down uses
         // the Pagetotal140aud member with the same suffix.
         AddVObject("Lohnfaktor",InitiateObjectTypeEnum.Pagetotal200audinfluencegrainvaluationparticulars);
         // The Mitarbeiter block runs from here through the two Zusatzversorgung entries, in
         // largely alphabetical order of the text after the hyphen; most members carry a
         // Pagetotal140aud or Pagetotalaud prefix, but the VBLU entry does not.
         AddVObject("Mitarbeiter-Abschlagserfassung",InitiateObjectTypeEnum.Pagetotalaudvaluationbalanceparticulars);
         AddVObject("Mitarbeiter-Abzug-mit-Überweisung",InitiateObjectTypeEnum.Pagetotalaudvaluationdeductparticulars);
         AddVObject("Mitarbeiter-Akkordlohnerfassung",InitiateObjectTypeEnum.Pagetotalaudvaluationpieceworkparticulars);
         AddVObject("Mitarbeiter-Arbeitszeitangaben",InitiateObjectTypeEnum.Pagetotal140audworktimeparticulars);
         AddVObject("Mitarbeiter-BAV",InitiateObjectTypeEnum.Pagetotal140audgoalorientatedasssociationandbavbasicparticulars);
         AddVObject("Mitarbeiter-Beschäftigung",InitiateObjectTypeEnum.Pagetotal140audemployingparticulars);
         AddVObject("Mitarbeiter-Besteuerung",InitiateObjectTypeEnum.Pagetotal140audtaxationparticulars);
         AddVObject("Mitarbeiter-Darlehen",InitiateObjectTypeEnum.Pagetotal140audloanparticulars);
         AddVObject("Mitarbeiter-ELStAM-Angaben PKV",InitiateObjectTypeEnum.Pagetotalaudelstampdatainsurancepartner);
         AddVObject("Mitarbeiter-ERA-Angaben",InitiateObjectTypeEnum.Pagetotalaudvaluationeramodelparticulars);
         AddVObject("Mitarbeiter-Familienangehörige",InitiateObjectTypeEnum.Pagetotalaudvaluationnextofkinparticulars);
         AddVObject("Mitarbeiter-Fehlzeit",InitiateObjectTypeEnum.Pagetotal140audvaluationabsenteeismparticulars);
         AddVObject("Mitarbeiter-Festes-Entgelt",InitiateObjectTypeEnum.Pagetotal140audvalutationofaconstantpaymentparticulars);
         AddVObject("Mitarbeiter-Lohnerfassung",InitiateObjectTypeEnum.Pagetotal140audvalutationofapaymentparticulars);
         AddVObject("Mitarbeiter-Lohnfaktor",InitiateObjectTypeEnum.Pagetotal140audinfluencegrainvaluationparticulars);
         AddVObject("Mitarbeiter-Meldungen SAG",InitiateObjectTypeEnum.Pagetotalaudvaluationnotificationparticulars);
         AddVObject("Mitarbeiter-Pfändung",InitiateObjectTypeEnum.Pagetotal140audgrainseizureparticulars);
         AddVObject("Mitarbeiter-Sachmittel",InitiateObjectTypeEnum.Pagetotalaudvaluationauxiliaryparticulars);
         AddVObject("Mitarbeiter-Sozialversicherung",InitiateObjectTypeEnum.Pagetotal140audsocailinsurancevaluationparticulars);
         AddVObject("Mitarbeiter-Steuer-Vortrag",InitiateObjectTypeEnum.Pagetotal140audassumptiontaxparticulars);
         AddVObject("Mitarbeiter-Tarifliche-Entgelte",InitiateObjectTypeEnum.Pagetotalaudvaluationagreedpayments);
         AddVObject("Mitarbeiter-Urlaubskonten",InitiateObjectTypeEnum.Pagetotal140audvaluationleaveparticulars);
         AddVObject("Mitarbeiter-Vortrag-Bewegungen-Durchschnitt",InitiateObjectTypeEnum.Pagetotal140audassumptionintentionaverageparticulars);
         AddVObject("Mitarbeiter-Vortrag-KV-JAE-Grenze",InitiateObjectTypeEnum.Pagetotalaudassumptionkvjaeboundsparticulars);
         AddVObject("Mitarbeiter-Vortrag-SV-Märzklausel",InitiateObjectTypeEnum.Pagetotal140audassumptionsvmarchclauseparticulars);
         AddVObject("Mitarbeiter-Vortrag-Systemwechsel-SV-Vortrag",InitiateObjectTypeEnum.Pagetotal140audassumptionsystemchangesvmarchclauseparticulars);
         AddVObject("Mitarbeiter-Vortrag ZVK",InitiateObjectTypeEnum.Pagetotalaudassumptionzvk);
         AddVObject("Mitarbeiter-Wertguthabenführung",InitiateObjectTypeEnum.Pagetotalaudvaluationvalueclaimparticulars);
         // The two Zusatzversorgung entries differ only by the bracketed VBLU or ZVK in the label
         // and map to different members, Audversvbluvaluationzvk and Pagetotalaudvaluationzvk.
         AddVObject("Mitarbeiter-Zusatzversorgung (VBLU)",InitiateObjectTypeEnum.Audversvbluvaluationzvk);
         AddVObject("Mitarbeiter-Zusatzversorgung (ZVK)",InitiateObjectTypeEnum.Pagetotalaudvaluationzvk);
         // After the Mitarbeiter block the general entries resume in label order, with "Übernahme"
         // placed as if it began with U.
         AddVObject("Neuberechnung",InitiateObjectTypeEnum.Pagetotal140audneucalculationparticulars);
         AddVObject("Pauschalsteuer",InitiateObjectTypeEnum.Pagetotal140audpreciselytaxparticulars);
         // PWAkkord and PWSymbol map to Rutpw members, while PWBatchs between them uses a
         // Pagetotal140aud member.
         AddVObject("PWAkkord",InitiateObjectTypeEnum.Rutpwpiecework);
         AddVObject("PWBatchs",InitiateObjectTypeEnum.Pagetotal140audbatchsparticulars);
         AddVObject("PWSymbol",InitiateObjectTypeEnum.Rutpwsymbol);
         AddVObject("Sachmitteltabellen",InitiateObjectTypeEnum.Pagetotalaudauxiliarymeanstables);
         AddVObject("Tarifangaben",InitiateObjectTypeEnum.Pagetotal200audtariff);
         AddVObject("Übernahme oder Pflege PV-Kinder",InitiateObjectTypeEnum.Pagetotalaudachievementorcarepvchildren);
         AddVObject("Wertart",InitiateObjectTypeEnum.Pagetotal200audkindofvalueparticulars);
         AddVObject("Wertguthaben-Modell",InitiateObjectTypeEnum.Pagetotalaudvaluationvalueclaimmodel);
         AddVObject("Zuordnung-Krankenkasse",InitiateObjectTypeEnum.Pagetotal210audassigmentofsickfund);
         // From here on entries are appended outside the label order: a comparison of existing
         // sick funds with a Sfactive member, the Zuordnung Zusatzversorgungskassen entry, and the
         // Abgeordnete block.
         AddVObject("Abgleich vorhandener Krankenkassen",InitiateObjectTypeEnum.Sfactivesickfunds);
         AddVObject("Zuordnung Zusatzversorgungskassen",InitiateObjectTypeEnum.Pagetotal210audassigmentofzvk);
         // All eleven Abgeordnete entries share the "Abgeordnete - " label prefix and map to
         // Pagetotal140aud members; they stay in the order written, not sorted.
         AddVObject("Abgeordnete - Persönliche Angaben",InitiateObjectTypeEnum.Pagetotal140audpersonalrequirements);
         AddVObject("Abgeordnete - Entschädigung",InitiateObjectTypeEnum.Pagetotal140audcompensation);
         AddVObject("Abgeordnete - Kostenpauschale",InitiateObjectTypeEnum.Pagetotal140audexpenselumpsum);
         AddVObject("Abgeordnete - Mitgliedschaften in Parlamenten",InitiateObjectTypeEnum.Pagetotal140audmembershipinparliaments);
         AddVObject("Abgeordnete - Versorgungsausgleich",InitiateObjectTypeEnum.Pagetotal140audsupplementarysupply);
         AddVObject("Abgeordnete - Versorgungsabfindung",InitiateObjectTypeEnum.Pagetotal140audsupplementarysupplycompensation);
         // "Überbrückungsgeld" here and "Übergangsgeld" at the end are separate entries with
         // separate members, transitionallowance and transitionmoney, despite their similar
         // labels.
         AddVObject("Abgeordnete - Überbrückungsgeld",InitiateObjectTypeEnum.Pagetotal140audtransitionallowance);
         AddVObject("Abgeordnete - Altersentschädigung",InitiateObjectTypeEnum.Pagetotal140audredundancyallowance);
         AddVObject("Abgeordnete - Hinterbliebenenversorgung",InitiateObjectTypeEnum.Pagetotal140audsurvivingdependants);
         AddVObject("Abgeordnete - Sterbegeld",InitiateObjectTypeEnum.Pagetotal140audcaseofdeath);
         AddVObject("Abgeordnete - Übergangsgeld",InitiateObjectTypeEnum.Pagetotal140audtransitionmoney);
      }
   }
}
