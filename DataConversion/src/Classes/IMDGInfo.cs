using System;

namespace DataConversion.Classes
{
    /// <summary>
    /// imdgCode is expected to hold the codes counted by iNoImdg.
    /// </summary>
    public class IMDGInfo
    {
        public int iNoImdg;   //위험품 Index
        public String[] imdgCode;  //위험화물의 코드명
    }
}
