using PersonnelWrapper;

namespace PersonnelStringLists
{
	/// <summary>
	/// Summary description for AssessmentU3StringList.
	/// </summary>
	public class AssessmentsU3StringList:AssessmentStringList
	{
		private string mOidHealthfund;

		/// <summary>
		/// get the serial number of the Assessment at an index
		/// </summary>
		/// <param name="index"></param>
		/// <returns></returns>
		public int GetSerialNumberFromIndex(int index)
		{
			int result = this.GetObject(ref index).GetSerialNumber();
			return result;
		}
		/// <summary>
		/// get the index of the Assessment with a serial number
		/// </summary>
		/// <param name="serialNumber"></param>
		/// <returns></returns>
		public int GetIndexFromSerialNumber(int serialNumber)
		{
			int result;
			int found = 0;
			int i = 0;
			for (; i < this.Count; ++i)
			{
				int current = this.GetObject(ref i).GetSerialNumber();
				if (current == serialNumber)
				{
					found = i;
					result = found;
					return result;
				}
					
			}
			result = found;
			return result;
		}
	}
}
