/*
 * Holds search state: a flag, a column name and a search string, with both strings starting empty
 * rather than null.
 */
using System;

namespace VR160
{
    public class SearchInfo
    {
        public Boolean Search_Flag { get; set; }
        public string SearchColName { get; set; }
        public string SearchString { get; set; }

        public SearchInfo()
        {
            Search_Flag = false;
            SearchColName = "";
            SearchString = "";
        }


    }
}
