using PersonnelWrapper;
using VarCom10;
namespace PersonnelStringLists
{
    // Begin code region Class
    // Entity: PeriodEnumStringList
    public class PeriodEnumStringList : VEnumStringList<PeriodEnum>
    {
        /// <summary>
        /// The third entry limits the past to the current year only.
        /// </summary>
        public override void Initialize()
        {
            AddVObject("Gegenwart", PeriodEnum.Gegenwart);
            AddVObject("Vergangenheit", PeriodEnum.Vergangenheit);
            AddVObject("Vergangenheit nur akt. Jahr", PeriodEnum.VergangenheitNurAktJahr);
        }
    }
    // Eof Entity: PeriodEnumStringList
    // End code region Class
}
