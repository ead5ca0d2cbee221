/*
 * Pairs an integer index with the list of AddIMDGInfo entries recorded under it.
 */
using System.Collections.Generic;

namespace DataEditor.Classes
{
    public class IMDGInfo
    {
        public int index;
        public List<AddIMDGInfo> imdgData;
    }
}
