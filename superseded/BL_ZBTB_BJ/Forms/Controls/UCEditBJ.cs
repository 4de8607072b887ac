/*
 * Edit control for a DMNBJ record. BindData fills the field controls from a record, either loaded
 * by id through CommonSrv or passed in. GetData parses the field texts back into a new DMNBJ. PK
 * holds the bound record's id and links the two: GetData reuses it, or asks CommonSrv for a new id
 * when it is empty. Dates go out as "yyyy-MM-dd HH:mm:ss" text and come back through
 * DateTime.Parse, and numbers round-trip through ToString and Double.Parse.
 */
using NORTAVEL.DMN;
using NORTAVEL.SRV;
using System;
using System.Windows.Forms;
using JALNENIA;
using JALNENIA.Common;
using JALNENIA.DMN;
using JALNENIA.Forms;
using Base;
using Base.Forms;

namespace BL_ZBTB_BJ.Forms.Controls
{
public partial class UCEditBJ : UCEditBase, IUCEdit
{
public UCEditBJ()
{
InitializeComponent();
}

public override void AddInit()
{
base.AddInit();
}


/// <summary>
/// When PKBindMode is false, Id is stored only in FK and dmn stays null, so the second BindData
/// call sets HasData to false and leaves the fields as they are.
/// </summary>
public void BindData(String Id)
{
DMNBJ dmn = null;
if (PKBindMode)
{
this.PK = Id;
dmn = new DMNBJ();
dmn.Id = this.PK;
dmn = CommonSrv.LoadEntity(dmn) as DMNBJ;
}
else
this.FK = Id;
BindData(dmn);
}


/// <summary>
/// Only a DMNBJ fills the fields; null or any other type just sets HasData to false without
/// clearing them. PK is taken from the record, so a later GetData keeps that id.
/// </summary>
public void BindData(DMNBase dmn)
{
DMNBJ dmnD = dmn as DMNBJ;
if (dmnD!= null)
{
this.HasData = true;
this.PK = dmn.Id;
this.ucBjbh.Text = dmnD.Bjbh;
this.ucGclb.Text = dmnD.Gclb;
this.ucXmmc.Text = dmnD.Xmmc;
this.ucSqlxdw.Text = dmnD.Sqlxdw;
this.ucDwxz.Text = dmnD.Dwxz;
this.ucLxdz.Text = dmnD.Lxdz;
this.ucSpbm.Text = dmnD.Spbm;
this.ucPzwh.Text = dmnD.Pzwh;
// Formatting with the time part, e.g. 2020-03-05 00:00:00, gives text that GetData's
// DateTime.Parse reads back to the same value.
this.ucPzrq.Text = dmnD.Pzrq.ToString("yyyy-MM-dd HH:mm:ss");
this.ucBbwjbt.Text = dmnD.Bbwjbt;
this.ucGcdd.Text = dmnD.Gcdd;
this.ucGcgm.Text = dmnD.Gcgm;
this.ucTzje.Text = dmnD.Tzje.ToString();
this.ucJzmj.Text = dmnD.Jzmj.ToString();
this.ucGyzj.Text = dmnD.Gyzj.ToString();
this.ucSyzj.Text = dmnD.Syzj.ToString();
this.ucWgzftz.Text = dmnD.Wgzftz.ToString();
this.ucWgsrtz.Text = dmnD.Wgsrtz.ToString();
this.ucJhkgrq.Text = dmnD.Jhkgrq.ToString("yyyy-MM-dd HH:mm:ss");
this.ucJhjgrq.Text = dmnD.Jhjgrq.ToString("yyyy-MM-dd HH:mm:ss");
this.ucFddbr.Text = dmnD.Fddbr;
this.ucJbr.Text = dmnD.Jbr;
this.ucLxdh.Text = dmnD.Lxdh;
this.ucBjglbm.Text = dmnD.Bjglbm;
this.ucBz.Text = dmnD.Bz;
this.ucTbrq.Text = dmnD.Tbrq.ToString("yyyy-MM-dd HH:mm:ss");
this.ucBlrq.Text = dmnD.Blrq.ToString("yyyy-MM-dd HH:mm:ss");


this.State = dmn.State;
}
else
this.HasData = false;
}

/// <summary>
/// Any number or date text that cannot be parsed, an empty one included, makes Double.Parse or
/// DateTime.Parse throw. The catch rethrows it unchanged, so the caller gets the exception and no
/// partial record.
/// </summary>
public IDMNBase GetData()
{
DMNBJ dmn = new DMNBJ();
try
{
// An existing record keeps its bound id; a record with an empty PK gets a fresh id from
// CommonSrv.GetID.
dmn.Id = string.IsNullOrEmpty(this.PK) ? CommonSrv.GetID() : this.PK;
dmn.Bjbh = this.ucBjbh.Text;
dmn.Gclb = this.ucGclb.Text;
dmn.Xmmc = this.ucXmmc.Text;
dmn.Sqlxdw = this.ucSqlxdw.Text;
dmn.Dwxz = this.ucDwxz.Text;
dmn.Lxdz = this.ucLxdz.Text;
dmn.Spbm = this.ucSpbm.Text;
dmn.Pzwh = this.ucPzwh.Text;
dmn.Pzrq = DateTime.Parse(this.ucPzrq.Text);
dmn.Bbwjbt = this.ucBbwjbt.Text;
dmn.Gcdd = this.ucGcdd.Text;
dmn.Gcgm = this.ucGcgm.Text;
// These fields' RegexText accepts only digit strings such as "120", which Double.Parse reads as
// 120.0.
dmn.Tzje = Double.Parse(this.ucTzje.Text);
dmn.Jzmj = Double.Parse(this.ucJzmj.Text);
dmn.Gyzj = Double.Parse(this.ucGyzj.Text);
dmn.Syzj = Double.Parse(this.ucSyzj.Text);
dmn.Wgzftz = Double.Parse(this.ucWgzftz.Text);
dmn.Wgsrtz = Double.Parse(this.ucWgsrtz.Text);
dmn.Jhkgrq = DateTime.Parse(this.ucJhkgrq.Text);
dmn.Jhjgrq = DateTime.Parse(this.ucJhjgrq.Text);
dmn.Fddbr = this.ucFddbr.Text;
dmn.Jbr = this.ucJbr.Text;
dmn.Lxdh = this.ucLxdh.Text;
dmn.Bjglbm = this.ucBjglbm.Text;
dmn.Bz = this.ucBz.Text;
dmn.Tbrq = DateTime.Parse(this.ucTbrq.Text);
dmn.Blrq = DateTime.Parse(this.ucBlrq.Text);
dmn.State = this.State;
}
catch (Exception)
{
throw;
}
return dmn;
}

public void Clear()
{
this.ucBjbh.Clear();
this.ucGclb.Clear();
this.ucXmmc.Clear();
this.ucSqlxdw.Clear();
this.ucDwxz.Clear();
this.ucLxdz.Clear();
this.ucSpbm.Clear();
this.ucPzwh.Clear();
this.ucPzrq.Clear();
this.ucBbwjbt.Clear();
this.ucGcdd.Clear();
this.ucGcgm.Clear();
this.ucTzje.Clear();
this.ucJzmj.Clear();
this.ucGyzj.Clear();
this.ucSyzj.Clear();
this.ucWgzftz.Clear();
this.ucWgsrtz.Clear();
this.ucJhkgrq.Clear();
this.ucJhjgrq.Clear();
this.ucFddbr.Clear();
this.ucJbr.Clear();
this.ucLxdh.Clear();
this.ucBjglbm.Clear();
this.ucBz.Clear();
this.ucTbrq.Clear();
this.ucBlrq.Clear();
}

protected override void ChangedAction(bool readOnly)
{
this.ucBjbh.ReadOnly = readOnly;
this.ucGclb.ReadOnly = readOnly;
this.ucXmmc.ReadOnly = readOnly;
this.ucSqlxdw.ReadOnly = readOnly;
this.ucDwxz.ReadOnly = readOnly;
this.ucLxdz.ReadOnly = readOnly;
this.ucSpbm.ReadOnly = readOnly;
this.ucPzwh.ReadOnly = readOnly;
this.ucPzrq.ReadOnly = readOnly;
this.ucBbwjbt.ReadOnly = readOnly;
this.ucGcdd.ReadOnly = readOnly;
this.ucGcgm.ReadOnly = readOnly;
this.ucTzje.ReadOnly = readOnly;
this.ucJzmj.ReadOnly = readOnly;
this.ucGyzj.ReadOnly = readOnly;
this.ucSyzj.ReadOnly = readOnly;
this.ucWgzftz.ReadOnly = readOnly;
this.ucWgsrtz.ReadOnly = readOnly;
this.ucJhkgrq.ReadOnly = readOnly;
this.ucJhjgrq.ReadOnly = readOnly;
this.ucFddbr.ReadOnly = readOnly;
this.ucJbr.ReadOnly = readOnly;
this.ucLxdh.ReadOnly = readOnly;
this.ucBjglbm.ReadOnly = readOnly;
this.ucBz.ReadOnly = readOnly;
this.ucTbrq.ReadOnly = readOnly;
this.ucBlrq.ReadOnly = readOnly;

}

/// <summary>
/// Binding a fresh DMNBJ sets HasData to true and shows that object's default values in every
/// field.
/// </summary>
public virtual void InitData()
{
BindData(new DMNBJ());
}

/// <summary>
/// Only the first field's Enabled changes; every other control keeps its current state.
/// </summary>
public void UpdateControls(bool enabled)
{
this.ucBjbh.Enabled = enabled;
}

/// <summary>
/// Public entry point to the protected ChangedAction, which sets ReadOnly on each field control.
/// </summary>
public void UpdateAction(bool readOnly)
{
ChangedAction(readOnly);
}

private void ucBjglbm_Load(object sender, EventArgs e)
{

}
}
}
