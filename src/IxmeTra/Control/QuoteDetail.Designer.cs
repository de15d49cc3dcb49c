using System.Drawing;
using DevExpress.Utils;

namespace IxmeTra.Control
{
    public partial class QuoteDetail : DevExpress.XtraEditors.XtraUserControl
    {
        private DevExpress.XtraTreeList.Columns.TreeListColumn pricebeforediscount;

        private void toolTipController1_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            try
            {
                if (e.SelectedControl is DevExpress.XtraTreeList.TreeList)
                {
                    DevExpress.XtraTreeList.TreeList sen = (DevExpress.XtraTreeList.TreeList)e.SelectedControl;
                    DevExpress.XtraTreeList.TreeListHitInfo info = sen.CalcHitInfo(e.ControlMousePosition);
                    if (info.Node != null && info.HitInfoType == DevExpress.XtraTreeList.HitInfoType.Cell && IsPriceRow(info.Node))
                    {
                        string title = "";
                        string text = "";
                        DevExpress.Utils.ToolTipIconType icon = DevExpress.Utils.ToolTipIconType.Information;
                        string msg = "\r\n(已经设置计算公式的费用不能在此处修改，可在该单元格点鼠标右键，在菜单中选择“自动计算...”，在弹出的窗口中修改公式，或在菜单中选择“取消自动计算”后则可修改费用)";
                        switch (info.Column.FieldName)
                        {
                            case "price":
                                if (!sen.Columns["pricebeforediscount"].Visible && ExObject.ToDecimal(info.Node["pricebeforediscount"]) == 0)
                                {
                                    if (((object)info.Node["pricebeforediscountfml"]).ToString().Replace("无", "") != string.Empty)
                                    {
                                        title = "折前单价的计算公式";
                                        text = ((object)info.Node["pricebeforediscountfml"]).ToString().Replace("无", "");
                                        text += msg;
                                    }
                                    else
                                    {
                                        title = "该折前单价未设置计算公式";
                                        text = "该折前单价未设置计算公式，当修改本行的各项费用时，该折前单价将不会自动计算；\r\n";
                                        text += "如果修改了本行的其他费用，请手动计算该折前单价并填入。\r\n";
                                        text += "也可在该单元格点击鼠标右键，在菜单中选择“自动计算...”，在弹出的窗口中设置公式。";
                                        icon = DevExpress.Utils.ToolTipIconType.Warning;
                                    }
                                }
                                break;
                            case "pricebeforediscount":
                                if (((object)info.Node["pricebeforediscountfml"]).ToString().Replace("无", "") != string.Empty)
                                {
                                    title = "折前单价的计算公式";
                                    text = ((object)info.Node["pricebeforediscountfml"]).ToString().Replace("无", "");
                                    text += msg;
                                }
                                else
                                {
                                    title = "该折前单价未设置计算公式";
                                    text = "该折前单价未设置计算公式，当修改本行的各项费用时，该折前单价将不会自动计算；\r\n";
                                    text += "如果修改了本行的其他费用，请手动计算该折前单价并填入。\r\n";
                                    text += "也可在该单元格点击鼠标右键，在菜单中选择“自动计算...”，在弹出的窗口中设置公式。";
                                    icon = DevExpress.Utils.ToolTipIconType.Warning;
                                }
                                break;
                            case "sunhao":
                                if (((object)info.Node["sunhaofml"]).ToString().Replace("无", "") != string.Empty)
                                {
                                    title = "损耗的计算公式";
                                    text = ((object)info.Node["sunhaofml"]).ToString().Replace("无", "");
                                    text += msg;
                                }
                                break;
                            case "chengben":
                                if (((object)info.Node["chengbenfml"]).ToString().Replace("无", "") != string.Empty)
                                {
                                    title = "成本的计算公式";
                                    text = ((object)info.Node["chengbenfml"]).ToString().Replace("无", "");
                                    text += msg;
                                }
                                break;
                            case "lirun":
                                if (((object)info.Node["lirunfml"]).ToString().Replace("无", "") != string.Empty)
                                {
                                    title = "利润的计算公式";
                                    text = ((object)info.Node["lirunfml"]).ToString().Replace("无", "");
                                    text += msg;
                                }
                                break;
                            case "zhucai":
                                if (((object)info.Node["zhucaifml"]).ToString().Replace("无", "") != string.Empty)
                                {
                                    title = "主材的计算公式";
                                    text = ((object)info.Node["zhucaifml"]).ToString().Replace("无", "");
                                    text += msg;
                                }
                                break;
                            case "fucai":
                                if (((object)info.Node["fucaifml"]).ToString().Replace("无", "") != string.Empty)
                                {
                                    title = "辅材的计算公式";
                                    text = ((object)info.Node["fucaifml"]).ToString().Replace("无", "");
                                    text += msg;
                                }
                                break;
                            case "rengong":
                                if (((object)info.Node["rengongfml"]).ToString().Replace("无", "") != string.Empty)
                                {
                                    title = "人工的计算公式";
                                    text = ((object)info.Node["rengongfml"]).ToString().Replace("无", "");
                                    text += msg;
                                }
                                break;
                            case "jixie":
                                if (((object)info.Node["jixiefml"]).ToString().Replace("无", "") != string.Empty)
                                {
                                    title = "机械的计算公式";
                                    text = ((object)info.Node["jixiefml"]).ToString().Replace("无", "");
                                    text += msg;
                                }
                                break;
                            case "yunshu":
                                if (((object)info.Node["yunshufml"]).ToString().Replace("无", "") != string.Empty)
                                {
                                    title = "运输的计算公式";
                                    text = ((object)info.Node["yunshufml"]).ToString().Replace("无", "");
                                    text += msg;
                                }
                                break;
                            case "guanli":
                                if (((object)info.Node["guanlifml"]).ToString().Replace("无", "") != string.Empty)
                                {
                                    title = "管理的计算公式";
                                    text = ((object)info.Node["guanlifml"]).ToString().Replace("无", "");
                                    text += msg;
                                }
                                break;
                            case "zhucaichengben":
                                if (((object)info.Node["zhucaichengbenfml"]).ToString().Replace("无", "") != string.Empty)
                                {
                                    title = "主材成本的计算公式";
                                    text = ((object)info.Node["zhucaichengbenfml"]).ToString().Replace("无", "");
                                    text += msg;
                                }
                                break;
                            case "fucaichengben":
                                if (((object)info.Node["fucaichengbenfml"]).ToString().Replace("无", "") != string.Empty)
                                {
                                    title = "辅材成本的计算公式";
                                    text = ((object)info.Node["fucaichengbenfml"]).ToString().Replace("无", "");
                                    text += msg;
                                }
                                break;
                            case "rengongchengben":
                                if (((object)info.Node["rengongchengbenfml"]).ToString().Replace("无", "") != string.Empty)
                                {
                                    title = "人工成本的计算公式";
                                    text = ((object)info.Node["rengongchengbenfml"]).ToString().Replace("无", "");
                                    text += msg;
                                }
                                break;
                            case "jixiechengben":
                                if (((object)info.Node["jixiechengbenfml"]).ToString().Replace("无", "") != string.Empty)
                                {
                                    title = "机械成本的计算公式";
                                    text = ((object)info.Node["jixiechengbenfml"]).ToString().Replace("无", "");
                                    text += msg;
                                }
                                break;
                            case "yunshuchengben":
                                if (((object)info.Node["yunshuchengbenfml"]).ToString().Replace("无", "") != string.Empty)
                                {
                                    title = "运输成本的计算公式";
                                    text = ((object)info.Node["yunshuchengbenfml"]).ToString().Replace("无", "");
                                    text += msg;
                                }
                                break;
                            case "guanlichengben":
                                if (((object)info.Node["guanlichengbenfml"]).ToString().Replace("无", "") != string.Empty)
                                {
                                    title = "管理成本的计算公式";
                                    text = ((object)info.Node["guanlichengbenfml"]).ToString().Replace("无", "");
                                    text += msg;
                                }
                                break;
                            case "difficulty":
                                if (((object)info.Node["difficultyfml"]).ToString().Replace("无", "") != string.Empty)
                                {
                                    title = "难度系数的计算公式";
                                    text = ((object)info.Node["difficultyfml"]).ToString().Replace("无", "");
                                    text += msg;
                                }
                                break;
                            case "shuliang":
                                if ((QuoteDetailAlgebraTable.Mode)info.Node["calcmode"] == QuoteDetailAlgebraTable.Mode.LinkageFormulaMode)
                                {
                                    title = "代数算量参数";
                                    text = "参数名：" + ((object)info.Node["calcparam1"]).ToString() + "\r\n";
                                    DAL._projectformulatabletemplate_ProjectGetByID outputid;
                                    if (quoteDetailAlgebraTable1.ParamGet(((object)info.Node["calcparam1"]).ToString(), out outputid))
                                    {
                                        if (outputid.formula != "")
                                        {
                                            text += "公式：" + outputid.formula + "\r\n";
                                        }
                                        text += "结果：" + outputid.itemvalue + "\r\n";
                                        text += "说明：" + outputid.remark + "\r\n";
                                    }
                                    text += "可在代数算量表中修改";
                                }
                                break;

                        }

                        if (title != string.Empty && text != string.Empty)
                        {
                            DevExpress.XtraTreeList.ViewInfo.TreeListCellToolTipInfo objinfo = new DevExpress.XtraTreeList.ViewInfo.TreeListCellToolTipInfo(info.Node, info.Column, null);
                            e.Info = new ToolTipControlInfo(objinfo, text, title, icon);
                        }
                    }
                }
            }
            catch
            {

            }
        }
        private void treeList1_CustomDrawNodeCell(object sender, DevExpress.XtraTreeList.CustomDrawNodeCellEventArgs e)
        {
            try
            {
                if (e.Column.FieldName == "rowtotal")
                {
                    if (((object)e.Node["nodekind"]).ToString() == "其他费用" && ((object)e.Node["autocalc"]).ToString() != "无")
                    {
                        Image img = imageList1.Images[0];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                    else if (IsPriceRow(e.Node) && ((object)e.Node["autocalc"]).ToString() == "半包")
                    {
                        Image img = imageList1.Images[1];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                    else if (IsPriceRow(e.Node) && ((object)e.Node["autocalc"]).ToString() == "清包")
                    {
                        Image img = imageList1.Images[3];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                }
                else if (e.Column.FieldName == "shuliang")
                {
                    if (IsPriceRow(e.Node) && ExObject.ToUInt32(e.Node["calcmode"]) != 0)
                    {
                        Image img = imageList1.Images[4];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                }
                else if (e.Column.FieldName == "price")
                {
                    if (e.Node.Focused && IsPriceRow(e.Node) && !e.Node.TreeList.Columns["pricebeforediscount"].Visible && ExObject.ToDecimal(e.Node["pricebeforediscount"]) == 0 && ((object)e.Node["pricebeforediscountfml"]).ToString().Replace("无", "") != "")
                    {
                        Image img = imageList1.Images[2];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                }
                else if (e.Column.FieldName == "pricebeforediscount")
                {
                    if (e.Node.Focused && IsPriceRow(e.Node) && ((object)e.Node["pricebeforediscountfml"]).ToString().Replace("无", "") != "")
                    {
                        Image img = imageList1.Images[2];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                }
                else if (e.Column.FieldName == "difficulty")
                {
                    if (e.Node.Focused && IsPriceRow(e.Node) && ((object)e.Node["difficultyfml"]).ToString().Replace("无", "") != "")
                    {
                        Image img = imageList1.Images[2];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                }
                else if (e.Column.FieldName == "zhucai")
                {
                    if (e.Node.Focused && IsPriceRow(e.Node) && ((object)e.Node["zhucaifml"]).ToString().Replace("无", "") != "")
                    {
                        Image img = imageList1.Images[2];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                }
                else if (e.Column.FieldName == "fucai")
                {
                    if (e.Node.Focused && IsPriceRow(e.Node) && ((object)e.Node["fucaifml"]).ToString().Replace("无", "") != "")
                    {
                        Image img = imageList1.Images[2];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                }
                else if (e.Column.FieldName == "rengong")
                {
                    if (e.Node.Focused && IsPriceRow(e.Node) && ((object)e.Node["rengongfml"]).ToString().Replace("无", "") != "")
                    {
                        Image img = imageList1.Images[2];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                }
                else if (e.Column.FieldName == "jixie")
                {
                    if (e.Node.Focused && IsPriceRow(e.Node) && ((object)e.Node["jixiefml"]).ToString().Replace("无", "") != "")
                    {
                        Image img = imageList1.Images[2];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                }
                else if (e.Column.FieldName == "yunshu")
                {
                    if (e.Node.Focused && IsPriceRow(e.Node) && ((object)e.Node["yunshufml"]).ToString().Replace("无", "") != "")
                    {
                        Image img = imageList1.Images[2];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                }
                else if (e.Column.FieldName == "zhucaichengben")
                {
                    if (e.Node.Focused && IsPriceRow(e.Node) && ((object)e.Node["zhucaichengbenfml"]).ToString().Replace("无", "") != "")
                    {
                        Image img = imageList1.Images[2];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                }
                else if (e.Column.FieldName == "fucaichengben")
                {
                    if (e.Node.Focused && IsPriceRow(e.Node) && ((object)e.Node["fucaichengbenfml"]).ToString().Replace("无", "") != "")
                    {
                        Image img = imageList1.Images[2];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                }
                else if (e.Column.FieldName == "rengongchengben")
                {
                    if (e.Node.Focused && IsPriceRow(e.Node) && ((object)e.Node["rengongchengbenfml"]).ToString().Replace("无", "") != "")
                    {
                        Image img = imageList1.Images[2];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                }
                else if (e.Column.FieldName == "jixiechengben")
                {
                    if (e.Node.Focused && IsPriceRow(e.Node) && ((object)e.Node["jixiechengbenfml"]).ToString().Replace("无", "") != "")
                    {
                        Image img = imageList1.Images[2];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                }
                else if (e.Column.FieldName == "yunshuchengben")
                {
                    if (e.Node.Focused && IsPriceRow(e.Node) && ((object)e.Node["yunshuchengbenfml"]).ToString().Replace("无", "") != "")
                    {
                        Image img = imageList1.Images[2];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                }
                else if (e.Column.FieldName == "sunhao")
                {
                    if (e.Node.Focused && IsPriceRow(e.Node) && ((object)e.Node["sunhaofml"]).ToString().Replace("无", "") != "")
                    {
                        Image img = imageList1.Images[2];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                }
                else if (e.Column.FieldName == "chengben")
                {
                    if (e.Node.Focused && IsPriceRow(e.Node) && ((object)e.Node["chengbenfml"]).ToString().Replace("无", "") != "")
                    {
                        Image img = imageList1.Images[2];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                }
                else if (e.Column.FieldName == "lirun")
                {
                    if (e.Node.Focused && IsPriceRow(e.Node) && ((object)e.Node["lirunfml"]).ToString().Replace("无", "") != "")
                    {
                        Image img = imageList1.Images[2];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                }
                else if (e.Column.FieldName == "guanli")
                {
                    if (e.Node.Focused && IsPriceRow(e.Node) && ((object)e.Node["guanlifml"]).ToString().Replace("无", "") != "")
                    {
                        Image img = imageList1.Images[2];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                }
                else if (e.Column.FieldName == "guanlichengben")
                {
                    if (e.Node.Focused && IsPriceRow(e.Node) && ((object)e.Node["guanlichengbenfml"]).ToString().Replace("无", "") != "")
                    {
                        Image img = imageList1.Images[2];
                        e.Graphics.DrawImage(img, e.Bounds.X + 1, e.Bounds.Y + (e.Bounds.Height - img.Height) / 2);
                    }
                }
            }
            catch
            {

            }
        }
    }
}
