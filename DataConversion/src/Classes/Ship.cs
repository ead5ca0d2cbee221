using System;

namespace DataConversion.Classes
{
    /// <summary>
    /// Ship particulars and table counts. The counts are expected to match the lengths of the
    /// matching global arrays in TotalShipData.
    /// </summary>
    public class Ship
    {
        public String sVer;                 //버전
        public String sVCode;               //선박 번호
        public String sVName;               //선박 이름
        public String sCallsign;            //호출 부호
        public String sInmarsat;            //인마셋
        public String sLloyd;               //로이드 번호

        /// <summary>
        /// The iNoXxx counters below and the row and tier maximums size the per-item arrays
        /// elsewhere. For example, iHMaxRows sets the length of HatchInfo.fHRowClr.
        /// </summary>
        public int iNoBays;                 //선창(Bay)개수
        public int iNoHatchs;				//해치 컨 갯수

        public int iDMaxRows;               //갑판(row)Large 갯수
        public int iHMaxRows;				//화물창(Row) Large 갯수
        public int iDMaxTiers;              //갑판(tier)Large 갯수
        public int iHMaxTiers;              //화물창(tier)Large 갯수
        public int iBgHatch;                //캐리어 해치

        public float fBgRefPos;             //해치구의 기준점의 위치
        public float fStemclr;				//선수 캡 끝에서 첫 번째 베이의 중앙부까지의 길이
        public float fSternclr;				//선미 캡 끝에서 첫 번째 베이의 중앙부까지의 길이

        public String sBnRule;              //Bay Naming Rule

        public float fTopHgt;               //상단
        public float fAntHgt;				//타워 높이

        public float fLoa;                  //전장(Length Overall)...Draft.LOA
        public float fLbp;                  //수선간(Length Between Perpendiculars)...Draft.LBP
        public float fVWidth;				//폭(메터)..Draft.Width
        public float fVDepth;				//깊이..Draft.Depth
        public float fVDisp;				//배수량.Draft.Displacemen
        public float fVMinDraft;			//최소 흘수..Draft.LightDraft
        public float fVMaxDraft;			//Draft.SummerDraft
        
        public float fProHgt;				//앞면 투영
        public float fProDp;				//앞면 투영
        public float fProToAp;				//앞면 투영
        public float fDrfAft;               //선미 흘수
        public float fDrfMid;				//중앙부 흘수
        public float fDrfFore;				//선수부 흘수

        /// <summary>
        /// Each comment names the source section a count is read from, written as Name@Section.
        /// </summary>
        public int iNoFrame;		//늑골 개수-FrameName@Frame
        public int iNoTanks;		//탱크 개수-TankInfo@Tank
        public int iNoBlkHead;		//격벽면적 개수-BlkHead@BlkHead
        public int iNoLgtWgt;		//경하중량 개수-DeadWgt@Light
        public int iNoDeadWgt;		//재화중량 개수-DeadWgt@Dead
        public int iNoFlood;		//침수각 개수-FloodAngle@FloodAngle
        public int iNoKnCurve;		//예선 KN 개수-Kn@Kncurve
        public int iNoHydro;		//수압력 개수-KeyList-Hydro
        public int iNoWind;			//풍하중 개수-WindPF@PF

        /// <summary>
        /// The lightship and constant values are totals held on the ship, separate from the
        /// itemised gLgtWgt and gDeadWgt arrays.
        /// </summary>
        public float fLightWgt;				//배수량.Draft.LightWgt
        public float fLightLcg;				//배수량.Draft.LightLcg
        public float fLightVcg;				//배수량.Draft.LightVcg
        public float fLightTcg;				//배수량.Draft.LightTcg
        public float fConstWgt;				//배수량.Draft.ConstWgt
        public float fConstLcg;				//배수량.Draft.ConstLcg
        public float fConstVcg;				//배수량.Draft.ConstVcg
        public float fConstTcg;				//배수량.Draft.ConstTcg

        public float fVbDis;				//배수량 통행중량
        public float fVbHgt;				//수선간 상중량 통행로 높이
        public float fVbFPFE;				//홀수 적치 FPFE 통행중량
        public float fVbIMO;				//홀수 적치 IMO 통행중량
        public float fVbSuez;				//홀수 적치 수에즈 통행중량
        public float fVbPanama;				//홀수 적치 파나마운하 통행중량

        public float fGdTolerance;          //재화중량 톤수 허용오차
        public float fAk;                   //Bilge Keel Extra Breadth
    }
}
