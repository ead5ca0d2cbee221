// Placeholders for the 007 forms that issues 13-15 write as real forms: each class carries only
// the members its callers use, so that the whole program compiles. Each class is removed from here
// when its real form file is added.
using System;
using System.Collections.Generic;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using StowagePlanner.Classes;

namespace StowagePlanner.Forms
{
}

// 005's IMDG windows, opened by the "IMDG Info" / "IMDG Segregation" keys. To use 005's own forms
// with 005's data: add <ProjectReference Include="..\005_ImdgEditor\ImdgEditor.csproj" /> to the
// csproj, let 005 show its internals to this program (IMDGFunction.LoadDBData, Program.c*), call
// ImdgEditor.Class.IMDGFunction.LoadDBData() before opening them (frmMain.2.cs:2101-2106), and drop
// these two classes.
namespace ImdgEditor.IMDG
{
    public class frmIMDGDB : Form { }
    public class frmSegregation : Form { }
}
