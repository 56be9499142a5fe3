/*
 * Pairs labels with ReasonOfInterruptEnum values for why work was interrupted: illness certified
 * by a panel doctor, a work accident or occupational disease, inpatient hospital treatment, or
 * rehab and preventive measures.
 */
using System.Windows.Forms;
using VarCom10;
using BaseWrapper;
using PersonnelGlobalWrapper;
using PersonnelWrapper;
using PersonnelBosEEWrapper;

namespace PersonnelStringLists
{
    public class ReasonOfInterruptEnumStringList : VEnumStringList<ReasonOfInterruptEnum>
    {
        public override void Initialize()
        {//nicht änder, Reihanfolge und Location
            // None comes first with an empty label, so it shows as a blank choice.
            AddVObject("", ReasonOfInterruptEnum.None);
            AddVObject("Krankheit Vertragsarzt", ReasonOfInterruptEnum.DiseaseFranchiseeWithoutSDSGB5);
            AddVObject("Arbeitsunfall/Berufskrankheit", ReasonOfInterruptEnum.IndustrialAccidentOccupationalDisease);
            AddVObject("stationäre KH-Behandlung Krk", ReasonOfInterruptEnum.StationaryDiseaseTreatmentInHospital);
            AddVObject("Reha-/Vorsorgemaßnahme", ReasonOfInterruptEnum.RehabPreventiveMeasures);
        }
    }
}
