/*
 * Loads the IMDG Access database into memory and turns its rows into typed objects. LoadDBData
 * opens the shared static connection, and SelectIMDGDB runs five selects through one command and
 * one adapter into static DataTables. The Set helpers then copy each row, by column position, into
 * arrays stored on Program. All state is static, so every load replaces the tables and arrays that
 * the rest of the program reads. SetIMDGBackColor stands apart and colours a spreadsheet cell from
 * a one-character code.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;
using FarPoint.Win.Spread;
using System.Drawing;

namespace ImdgEditor.Class
{
    class IMDGFunction
    {
        /// <summary>
        /// Shared by OpenOleDB, SelectIMDGDB and CloseOleDB. Each OpenOleDB call replaces it with a
        /// new connection, so the selects must run between an open and the next close.
        /// </summary>
        public static OleDbConnection Con;
        /// <summary>
        /// One adapter serves all five selects. Its SelectCommand is the same command object, given
        /// new text each time.
        /// </summary>
        public static OleDbDataAdapter Adap;

        /// <summary>
        /// Set by SelectIMDGDB and still usable after the connection closes, because Fill copies
        /// the rows into memory.
        /// </summary>
        public static DataTable dtIMDG;
        public static DataTable dtSegregation;
        public static DataTable dtStowageCategory;
        public static DataTable dtMixedStowage;
        public static DataTable dtImage;
        public static DataTable dtPasteErrors;

        /// <summary>
        /// Creating any instance reloads every table and array, because the members it fills are
        /// static and shared.
        /// </summary>
        public IMDGFunction()
        {
            LoadDBData();
        }


        /// <summary>
        /// Maps a code to a cell colour; for example "2" gives yellow and "X" gives sky blue. Any
        /// other value, including an empty string, leaves the cell's current colour unchanged.
        /// </summary>
        public static void SetIMDGBackColor(string p_sIMDG, ref SheetView p_sSheet, int p_iRow, int p_iCol)
        {
            Color cWhite = Color.White;
            Color cYellowGreen = Color.YellowGreen;
            Color cYellow = Color.Yellow;
            Color cPink = Color.Pink;
            Color cRed = Color.Red;
            Color cSkyBlue = Color.SkyBlue;

            switch (p_sIMDG)
            {
                case "*": p_sSheet.Cells[p_iRow, p_iCol].BackColor = cWhite; break;
                case "1": p_sSheet.Cells[p_iRow, p_iCol].BackColor = cYellowGreen; break;
                case "2": p_sSheet.Cells[p_iRow, p_iCol].BackColor = cYellow; break;
                case "3": p_sSheet.Cells[p_iRow, p_iCol].BackColor = cPink; break;
                case "4": p_sSheet.Cells[p_iRow, p_iCol].BackColor = cRed; break;
                case "X": p_sSheet.Cells[p_iRow, p_iCol].BackColor = cSkyBlue; break;
            }


        }

        public static void LoadDBData()
        {
            //filepath는 main에서 선언..
            OpenOleDB();
            // Must run between the open and the close, because its command uses Con. Each step
            // shows its own error in a message box and returns normally, so the caller never
            // learns that loading failed.
            SelectIMDGDB();
            CloseOleDB();
        }

        public static void OpenOleDB()
        {
            try
            {
                // Program.filePath is joined directly to the file name, so it must already end
                // with a path separator.
                String strDSN = Program.filePath + "IMDG2k.mdb;User Id=Admin;Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER";
                Con = new OleDbConnection();
                // The Jet 4.0 provider is available only to 32-bit processes.
                Con.ConnectionString = "Provider=Microsoft.JET.OLEDB.4.0;Data Source=" + strDSN;

                Con.Open();


            }
            catch (Exception ex)
            {
                // The error is shown and not rethrown; Con stays assigned but not open.
                MessageBox.Show(ex.Message);
            }

        }
        public static void CloseOleDB()
        {
            try
            {
                Con.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Runs five selects in turn and then builds the Program arrays. The arrays are replaced
        /// only after all five fills succeed. If any query throws, the previous arrays stay in
        /// place while the DataTables assigned before the failure are already new.
        /// </summary>
        public static void SelectIMDGDB()
        {
            try
            {
                OleDbCommand Cmd = new OleDbCommand();
                Cmd.Connection = Con;
                // Element i of Program.cIMDGClass comes from row i, so the array follows this
                // ORDER BY.
                String strSQL = "select * from TB_IMDG order by UN_ID";

                Cmd.CommandText = strSQL;
                Adap = new OleDbDataAdapter();
                Adap.SelectCommand = Cmd;

                dtIMDG = new DataTable("TB_IMDG");
                Adap.Fill(dtIMDG);

                //SEGREGATION
                String strSegregationSQL = "select * from TB_SEGREGATION order by CLASS_FIRST, CLASS_SECOND, SEGREGATION";

                // SetSegregationClass reads columns 0 to 2 by position. The physical column order
                // of TB_SEGREGATION therefore decides which value lands in which field, whatever
                // the ORDER BY says.
                Cmd.CommandText = strSegregationSQL;
                Adap.SelectCommand = Cmd;
                dtSegregation = new DataTable("TB_SEGREGATION");
                Adap.Fill(dtSegregation);


                //  MIXED STOWAGE

                String strMixedStowageSQL = "select * from TB_PERMITTED_MIXED_STOWAGE order by COMPATIBILITY_GROUP_FIRST, COMPATIBILITY_GROUP_SECOND";

                Cmd.CommandText = strMixedStowageSQL;
                Adap.SelectCommand = Cmd;
                dtMixedStowage = new DataTable("TB_PERMITTED_MIXED_STOWAGE");
                Adap.Fill(dtMixedStowage);

                //STOWAGE
                String strStowageCategorySQL = "select * from TB_STOWAGE_CATEGORY order by CATEGORY, STOWAGE";

                Cmd.CommandText = strStowageCategorySQL;
                Adap.SelectCommand = Cmd;
                dtStowageCategory = new DataTable("TB_STOWAGE_CATEGORY");
                Adap.Fill(dtStowageCategory);

                //IMAGE
                String strImageSQL = "select * from TB_IMAGE";

                Cmd.CommandText = strImageSQL;
                Adap.SelectCommand = Cmd;
                // TB_IMAGE is selected without ORDER BY, so element order in Program.cImageClass
                // is whatever order the provider returns.
                dtImage = new DataTable("TB_IMAGE");
                Adap.Fill(dtImage);

                // Each array is sized to its table's row count, so an empty table yields a
                // zero-length array, not null.
                Program.cIMDGClass = new IMDGClass[dtIMDG.Rows.Count];
                Program.cImageClass = new ImageClass[dtImage.Rows.Count];
                Program.cMixedStowageClass = new MixedStowageClass[dtMixedStowage.Rows.Count];
                Program.cSegregationClass = new SegregationClass[dtSegregation.Rows.Count];
                Program.cStowageCategoryClass = new StowageCategoryClass[dtStowageCategory.Rows.Count];

                // Each element is created before it is filled, because the Set helpers do nothing
                // when handed null.
                for (int i = 0; i < dtIMDG.Rows.Count; i++)
                {
                    Program.cIMDGClass[i] = new IMDGClass();
                    SetIMDGClass(i, ref Program.cIMDGClass[i], dtIMDG);
                }

                for (int i = 0; i < dtImage.Rows.Count; i++)
                {
                    Program.cImageClass[i] = new ImageClass();
                    SetImageClass(i, ref Program.cImageClass[i], dtImage);
                }

                for (int i = 0; i < dtMixedStowage.Rows.Count; i++)
                {
                    Program.cMixedStowageClass[i] = new MixedStowageClass();
                    SetMixedStowage(i, ref Program.cMixedStowageClass[i], dtMixedStowage);
                }

                for (int i = 0; i < dtSegregation.Rows.Count; i++)
                {
                    Program.cSegregationClass[i] = new SegregationClass();
                    SetSegregationClass(i, ref Program.cSegregationClass[i], dtSegregation);
                }

                for (int i = 0; i < dtStowageCategory.Rows.Count; i++)
                {
                    Program.cStowageCategoryClass[i] = new StowageCategoryClass();
                    SetStowageCategoryClass(i, ref Program.cStowageCategoryClass[i], dtStowageCategory);
                }


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Copies column 0 to sCategory and column 1 to sStowage, trimmed; DBNull becomes an empty
        /// string. If either argument is null nothing is set. iIndex must be a valid row index of
        /// the table.
        /// </summary>
        public static void SetStowageCategoryClass(int iIndex, ref StowageCategoryClass stowageCategoryClass, DataTable dtStowageCategory)
        {
            if (stowageCategoryClass != null && dtStowageCategory != null)
            {
                stowageCategoryClass.sCategory = dtStowageCategory.Rows[iIndex][0].ToString().Trim();
                stowageCategoryClass.sStowage = dtStowageCategory.Rows[iIndex][1].ToString().Trim();

            }
        }

        /// <summary>
        /// Follows the same pattern with three columns: 0, 1 and 2 go to the first class, the
        /// second class and the segregation value.
        /// </summary>
        public static void SetSegregationClass(int iIndex, ref SegregationClass segregationClass, DataTable dtSegregation)
        {
            if (segregationClass != null && dtSegregation != null)
            {
                segregationClass.sClassFirst = dtSegregation.Rows[iIndex][0].ToString().Trim();
                segregationClass.sClassSecond = dtSegregation.Rows[iIndex][1].ToString().Trim();
                segregationClass.sSegregation = dtSegregation.Rows[iIndex][2].ToString().Trim();
            }
        }

        /// <summary>
        /// Columns 0, 1 and 2 go to the two compatibility groups and the stowage value. A null
        /// object or table leaves everything untouched.
        /// </summary>
        public static void SetMixedStowage(int iIndex, ref MixedStowageClass mixedStowageClass, DataTable dtMixedStowage)
        {
            if (mixedStowageClass != null && dtMixedStowage != null)
            {
                mixedStowageClass.sCompatibilityGroupFirst = dtMixedStowage.Rows[iIndex][0].ToString().Trim();
                mixedStowageClass.sCompatibilityGroupSecond = dtMixedStowage.Rows[iIndex][1].ToString().Trim();
                mixedStowageClass.sStowage = dtMixedStowage.Rows[iIndex][2].ToString().Trim();
            }
        }

        /// <summary>
        /// Column 0 goes to sImage and column 1 to sImageFile.
        /// </summary>
        public static void SetImageClass(int iIndex, ref ImageClass imageClass, DataTable dtImage)
        {
            if (imageClass != null && dtImage != null)
            {

                imageClass.sImage = dtImage.Rows[iIndex][0].ToString().Trim();
                imageClass.sImageFile = dtImage.Rows[iIndex][1].ToString().Trim();
            }
        }

        /// <summary>
        /// Reads columns 0 to 47 strictly by position, so TB_IMDG needs at least 48 columns in
        /// exactly this order. Adding or moving a column in the database shifts every later field.
        /// Each value is trimmed, and DBNull becomes an empty string.
        /// </summary>
        public static void SetIMDGClass(int iIndex, ref IMDGClass cIMDGClass, DataTable dtIMDG)
        {
            if (cIMDGClass != null && dtIMDG != null)
            {
                cIMDGClass.sUNID = dtIMDG.Rows[iIndex][0].ToString().Trim();
                cIMDGClass.sUNNO = dtIMDG.Rows[iIndex][1].ToString().Trim();
                cIMDGClass.ProperShippingName = dtIMDG.Rows[iIndex][2].ToString().Trim();
                cIMDGClass.PackingGroup = dtIMDG.Rows[iIndex][3].ToString().Trim();
                cIMDGClass.ClassOrDivision = dtIMDG.Rows[iIndex][4].ToString().Trim();
                cIMDGClass.SubsidiaryRisk = dtIMDG.Rows[iIndex][5].ToString().Trim();
                cIMDGClass.ClearLivingQuarters = dtIMDG.Rows[iIndex][6].ToString().Trim();
                cIMDGClass.SourcesOfHeat = dtIMDG.Rows[iIndex][7].ToString().Trim();
                cIMDGClass.FoodStuffs = dtIMDG.Rows[iIndex][8].ToString().Trim();

                cIMDGClass.ExtendStowage = dtIMDG.Rows[iIndex][9].ToString().Trim();
                cIMDGClass.ExtendClassOrDivision = dtIMDG.Rows[iIndex][10].ToString().Trim();
                cIMDGClass.ExtendSegregation = dtIMDG.Rows[iIndex][11].ToString().Trim();

                cIMDGClass.FlashPoint = dtIMDG.Rows[iIndex][12].ToString().Trim();
                cIMDGClass.MarinePollutant = dtIMDG.Rows[iIndex][13].ToString().Trim();
                cIMDGClass.SpecialProvisions = dtIMDG.Rows[iIndex][14].ToString().Trim();
                cIMDGClass.LimitedQuantities = dtIMDG.Rows[iIndex][15].ToString().Trim();
                //page2
                cIMDGClass.PackingInstruction = dtIMDG.Rows[iIndex][16].ToString().Trim();
                cIMDGClass.PackingProvisions = dtIMDG.Rows[iIndex][17].ToString().Trim();
                cIMDGClass.IBCInstruction = dtIMDG.Rows[iIndex][18].ToString().Trim();
                cIMDGClass.IBCProvisions = dtIMDG.Rows[iIndex][19].ToString().Trim();
                cIMDGClass.TankInstructionIMO = dtIMDG.Rows[iIndex][20].ToString().Trim();
                cIMDGClass.TankInstructionUN = dtIMDG.Rows[iIndex][21].ToString().Trim();
                cIMDGClass.TankInstructionProvisions = dtIMDG.Rows[iIndex][22].ToString().Trim();
                cIMDGClass.EMS = dtIMDG.Rows[iIndex][23].ToString().Trim();
                cIMDGClass.MFAG = dtIMDG.Rows[iIndex][24].ToString().Trim();

                //page3
                cIMDGClass.StowageAndSegregation = dtIMDG.Rows[iIndex][25].ToString().Trim();
                cIMDGClass.PropertiesAndObservations = dtIMDG.Rows[iIndex][26].ToString().Trim();

                //page4
                cIMDGClass.RestrictionPort = dtIMDG.Rows[iIndex][27].ToString().Trim();
                cIMDGClass.RestrictionOperator = dtIMDG.Rows[iIndex][28].ToString().Trim();
                cIMDGClass.RestrictionVessel = dtIMDG.Rows[iIndex][29].ToString().Trim();
                cIMDGClass.OtherrulePSA = dtIMDG.Rows[iIndex][30].ToString().Trim();
                cIMDGClass.OtherruleLPK = dtIMDG.Rows[iIndex][31].ToString().Trim();
                cIMDGClass.OtherruleCFR49 = dtIMDG.Rows[iIndex][32].ToString().Trim();
                cIMDGClass.OtherruleSrilanka = dtIMDG.Rows[iIndex][33].ToString().Trim();
                cIMDGClass.GeneralRemark = dtIMDG.Rows[iIndex][34].ToString().Trim();
                cIMDGClass.FlashPointU = dtIMDG.Rows[iIndex][35].ToString().Trim();
                cIMDGClass.CargoType = dtIMDG.Rows[iIndex][36].ToString().Trim();
                cIMDGClass.LimitedQuantitiesD = dtIMDG.Rows[iIndex][37].ToString().Trim();
                cIMDGClass.LimitedQUnit = dtIMDG.Rows[iIndex][38].ToString().Trim();
                cIMDGClass.ExtendSegregation2 = dtIMDG.Rows[iIndex][39].ToString().Trim();
                cIMDGClass.CargoTypeName = dtIMDG.Rows[iIndex][40].ToString().Trim();
                cIMDGClass.CargoType1 = dtIMDG.Rows[iIndex][41].ToString().Trim();
                cIMDGClass.CargoType2 = dtIMDG.Rows[iIndex][42].ToString().Trim();
                cIMDGClass.CargoType3 = dtIMDG.Rows[iIndex][43].ToString().Trim();
                cIMDGClass.Cargocase = dtIMDG.Rows[iIndex][44].ToString().Trim();
                cIMDGClass.ExtendGroup = dtIMDG.Rows[iIndex][45].ToString().Trim();
                cIMDGClass.ShadeFromRadiant = dtIMDG.Rows[iIndex][46].ToString().Trim();
                // Any column after 47 is ignored.
                cIMDGClass.LimiedQantitiesExceped = dtIMDG.Rows[iIndex][47].ToString().Trim();


            }

        }
    }
}
