/*
 * Names the container sheet's columns as an enum whose integer values serve as spreadsheet column
 * indexes, so callers write (int)SpreadColumns.IMDG instead of a bare number.
 */
using System;

namespace DataEditor.Classes
{
    public class SpreadCols
    {
        public SpreadCols()
        {
        }

        /// <summary>
        /// Only CELL has an explicit value; every later member is one more than the one before, so
        /// inserting, removing or reordering a member shifts the index of every column after it.
        /// </summary>
        public enum SpreadColumns
        {
            CELL = 0,
            CNO,
            OPR,
            PLR,
            POR,
            POL,
            POD,
            FINAL_POD,
            FINAL_DESTINATION,
            POD2,
            SZTP,
            WGT,
            FULL_EMPTY,
            DELIVERY_TYPE,
            SPECIAL_LABEL,
            TEMPERATURE,//Reefer CNTR 온도 기입 컬럼
            /// <summary>
            /// Counting from CELL = 0, IMDG is 16 and DG_CLASS through DG_REMARK follow as 17 to
            /// 25; the IMDG removal form fills this run from a single IMDG entry.
            /// </summary>
            IMDG,
            DG_CLASS,
            UNNO,
            NET_WEIGHT,
            SRISK1,
            SRISK2,
            SRISK3,
            SRISK4,
            ACCEPT_NO,
            DG_REMARK,
            VOYAGE,
            VESSEL_CODE2,
            VESSEL_VOYAGE2,

            OVER_DIM_HEIGHT,
            OVER_DIM_FORE,
            OVER_DIM_AFTER,
            OVER_DIM_PORT,
            OVER_DIM_STARBOARD,
            OVER_SLOT_HEIGHT,
            OVER_SLOT_PORT,
            OVER_SLOT_STARTBOARD,

            COD,		//loading port 에서 yard 로 rehandling
            PRE_POSITION,	//pre 위치
            POS,		//post 위치
            SHIFT_REASON,	//rehandling 사유
            SHIFT_ACCOUNT,	//rehandling 부담자
            BL_NO,
            SC,
            HI,
            AC,
            FLIP,
            DOOR,
            GC,
            SEQ,
            YBLK,
            YBAY,
            YROW,
            YTIER,
            DGT,
            CUSTH,
            WKFI,
            POLGT,
            POLSeq,
            PODGT,
            PODSEQ,
            
            SHIFTS,
            SREMARK,
            BUNDLECNO1,
            BUNDLECNO2,
            BUNDLECNO3,
            BUNDLECNO4,

            BREAK_BULK_LENGTH,
            BREAK_BULK_BREADTH,
            BREAK_BULK_HEIGHT,

            SUBSTANCE,
            IMDG_INDEX,
            VGM,
            VGMRemark,
            VGMRemarkNo,
        }
    }
}
