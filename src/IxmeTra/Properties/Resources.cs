namespace IxmeTra.Properties
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;

    /// <summary>
    /// The program's embedded resources (the database templates are made from Data\*.sql at build time).
    /// </summary>
    internal class Resources
    {
        private static byte[] Get(string name)
        {
            using (Stream stream = typeof(Resources).Assembly.GetManifestResourceStream("IxmeTra." + name))
            using (MemoryStream ms = new MemoryStream())
            {
                stream.CopyTo(ms);
                return ms.ToArray();
            }
        }

        internal static byte[] localcache { get { return Get("localcache"); } }

        internal static byte[] ljtprj { get { return Get("ljtprj"); } }

        internal static byte[] localdb { get { return Get("localdb"); } }

        /// <summary>
        /// The SharpZipLib package's own dll, written beside the exe at start-up.
        /// </summary>
        internal static byte[] SharpZipLib { get { return Get("SharpZipLib"); } }

        /// <summary>
        /// Blank placeholder of the default report logo (a white PNG).
        /// </summary>
        internal static byte[] logo
        {
            get
            {
                using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(200, 60))
                using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(bitmap))
                using (MemoryStream ms = new MemoryStream())
                {
                    graphics.Clear(System.Drawing.Color.White);
                    bitmap.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                    return ms.ToArray();
                }
            }
        }

        /// <summary>
        /// Blank placeholders of stdole.dll and LiveUpdate.exe, which start-up writes beside the exe
        /// (nothing here loads the one or runs the other unless an upgrade was downloaded).
        /// </summary>
        internal static byte[] stdole { get { return new byte[0]; } }

        internal static byte[] LiveUpdate { get { return new byte[0]; } }

        /// <summary>
        /// Blank placeholder of the zip of DevExpress zh-Hans satellite assemblies: an empty but
        /// valid zip (its end-of-central-directory record only).
        /// </summary>
        internal static byte[] zh_Hans { get { return new byte[] { 0x50, 0x4B, 0x05, 0x06, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0 }; } }

        #region 报表模板
        /// <summary>
        /// The report templates by name (PrintPreviewer's menus): the resources above, the layouts of the
        /// report stand-in made from the name, and the contract and cover RTF templates.
        /// </summary>
        internal static System.Resources.ResourceManager ResourceManager { get { return templates; } }

        private static readonly TemplateManager templates = new TemplateManager();

        private class TemplateManager : System.Resources.ResourceManager
        {
            public override object GetObject(string name)
            {
                System.Reflection.PropertyInfo property = typeof(Resources).GetProperty(name, System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
                if (property != null) return property.GetValue(null);
                return name.StartsWith("V20") ? Layout(name) : null;
            }
        }

        /// <summary>The columns a layout's name lists: the words of the name (简体|繁體) and their columns.</summary>
        private static readonly string[][] LayoutWords =
        {
            new[] { "品牌", "brand=品牌" },
            new[] { "规格|規格", "guige=规格" },
            new[] { "计价规则|計價規則", "calcrule=计价规则" },
            new[] { "主材", "zhucai=主材", "zhucaichengben=主材成本" },
            new[] { "辅材|輔材", "fucai=辅材", "fucaichengben=辅材成本" },
            new[] { "人工", "rengong=人工", "rengongchengben=人工成本" },
            new[] { "机械|機械", "jixie=机械" },
            new[] { "损耗|損耗", "sunhao=损耗" },
            new[] { "运输|運輸", "yunshu=运输" },
            new[] { "难度|難度", "difficulty=难度" },
        };

        /// <summary>繁體报表的列标题等文字：其中的简体字及对应的繁体字</summary>
        private const string Simplified = "项称单数价额艺说润费规计则辅机损运输难备注户电话设师编号", Traditional = "項稱單數價額藝說潤費規計則輔機損運輸難備註戶電話設師編號";

        /// <summary>
        /// A layout of the report stand-in (XtraReport.LoadLayout) for a template name such as
        /// "V2022_报价单_品牌_规格": version 2022.2, 2019.1 or 2017.4; cost reports (成本) set incchengben,
        /// the money in/out report (资金收支) incmoneyinout; the columns are those the name lists. Cost
        /// reports sum amounts (the quote's cost and profit of each row, or a 成本单's cost columns times the
        /// quantity, made by ProjectEditor.PrintData2022); 无价格 shows no money; 繁體 layouts have traditional
        /// headings.
        /// </summary>
        private static byte[] Layout(string name)
        {
            string version = name.StartsWith("V2022") ? "2022.2" : name.StartsWith("V2019") ? "2019.1" : "2017.4";
            string title = name.Substring(6).Replace("繁體_", "");
            bool cost = title.Contains("成本"), money = title.Contains("资金") || title.Contains("資金");
            bool list = title.Contains("清单") || title.Contains("清單");
            bool costOnly = title.Contains("成本单") || title.Contains("成本單");
            Func<string, string> text = words => name.Contains("繁體") ? new string(words.Select(c => Simplified.IndexOf(c) < 0 ? c : Traditional[Simplified.IndexOf(c)]).ToArray()) : words;
            var columns = new List<string> { "pricename=项目名称" };
            var sums = new List<string>();
            foreach (string[] word in LayoutWords)
            {
                if (!word[0].Split('|').Any(w => title.Contains(w))) continue;
                if (!cost || word.Length < 3) columns.Add(word[1]);
                if (cost && word.Length > 2) columns.Add(costOnly ? word[2] : word[1] + "," + word[2]);
                if (costOnly && word.Length > 2) sums.Add(word[2].Replace("=", "total="));
            }
            columns.Insert(1, "unit=单位,shuliang=数量");
            if (cost && !costOnly)
            {
                sums.Add("chengbentotal=成本,liruntotal=利润");
                columns.Add((columns.Any(c => c.Contains("chengben")) ? "" : "rowtotal=金额,") + sums[0]);
            }
            if (!cost && !list && !title.Contains("无单价") && !title.Contains("無單價")) columns.Add("price=单价,rowtotal=金额");
            if (!cost && !title.Contains("无工艺") && !title.Contains("無工藝") && (!title.Contains("物料") || title.Contains("含工艺"))) columns.Add("gongyi=工艺说明");
            string sum = cost ? string.Join(",", sums) : title.Contains("无价格") ? "" : "rowtotal\" GroupSum=\"areatotal";
            string bands = money
                ? "<Band DataMember=\"Funds\" Columns=\"" + text("recdate=日期,item=项目,income=收入,spend=支出,remark=备注") + "\" />"
                : "<Band DataMember=\"Detail\" Filter=\"nodekind=施工项目,自定义施工项目\" Group=\"areaname\" Sum=\"" + text(sum) + "\" Subtotal=\"" + text("小计") + "\" Total=\"" + text("合计") + "\""
                  + " Columns=\"" + text(string.Join(",", columns)) + "\" />"
                  + (list || cost ? "" : "<Band DataMember=\"Detail\" Filter=\"nodekind=工程直接费,其他费用,总计\" Columns=\"" + text("pricename=费用,rowtotal=金额") + "\" />");
            string xml = "<XtraReportsLayoutSerializer Title=\"" + title + "\"><Parameters>"
                + "<Item1 Name=\"version\" ValueInfo=\"" + version + "\" Type=\"System.String\" />"
                + "<Item2 Name=\"incchengben\" ValueInfo=\"" + cost + "\" Type=\"System.Boolean\" />"
                + "<Item3 Name=\"incmoneyinout\" ValueInfo=\"" + money + "\" Type=\"System.Boolean\" /></Parameters>"
                + "<Fields>" + text("Project.projectname=工程名称,Project.kehumingcheng=客户名称,Project.gongchengdizhi=工程地址,Project.kehudianhua=客户电话,Project.shejishi=设计师,Project.hetongbianhao=合同编号") + "</Fields>"
                + bands + "</XtraReportsLayoutSerializer>";
            return System.Text.Encoding.UTF8.GetBytes(xml);
        }

        /// <summary>
        /// A plain RTF document of the text; each {插入...} becomes the hyperlink field that
        /// RTFEditor2019 fills in its preview.
        /// </summary>
        private static byte[] Rtf(string text)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder("{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0 SimSun;}}\\f0\\fs24 ");
            foreach (string part in System.Text.RegularExpressions.Regex.Split(text, "(\\{[^}]*\\})"))
            {
                string field = part.StartsWith("{") ? part.Trim('{', '}') : null;
                if (field != null) sb.Append("{\\field{\\*\\fldinst HYPERLINK \"").Append(RtfText(field)).Append("\"}{\\fldrslt ").Append(RtfText(field)).Append("}}");
                else sb.Append(RtfText(part));
            }
            return System.Text.Encoding.ASCII.GetBytes(sb.Append("}").ToString());
        }

        private static string RtfText(string text)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach (char c in text)
            {
                if (c == '\n') sb.Append("\\par ");
                else if (c > 127) sb.Append("\\u").Append((short)c).Append('?');
                else sb.Append(c);
            }
            return sb.ToString();
        }

        internal static byte[] V2019_合同
        {
            get
            {
                return Rtf("家庭居室装饰装修工程施工合同\n合同编号：{插入合同编号}\n发包方（甲方）：{插入客户名称}　联系电话：{插入客户电话}\n"
                    + "承包方（乙方）：{插入公司名称}　地址：{插入公司地址}　电话：{插入办公电话}\n一、工程概况\n工程名称：{插入工程名称}　工程地址：{插入工程地址}\n"
                    + "户型：{插入户型}　面积：{插入面积}　装修风格：{插入装修风格}\n施工日程：{插入施工日程}\n二、合同金额\n工程总价款：{插入合同金额(小写)}（大写：{插入合同金额(大写)}）\n"
                    + "三、付款方式\n{插入支付方式}\n四、其他约定\n{插入合同备注}\n甲方（签字）：　　　　　　乙方（盖章）：\n签订日期：{插入签单日期}\n");
            }
        }

        internal static byte[] V2019_封面
        {
            get { return Rtf("{插入LOGO}\n{插入公司名称}\n{插入工程名称}\n装饰工程报价书\n客户：{插入客户名称}\n工程地址：{插入工程地址}\n设计师：{插入设计师}　电话：{插入设计师电话}\n{插入当天日期}\n{插入宣传语}\n"); }
        }

        internal static byte[] V2019_繁體_合同
        {
            get
            {
                return Rtf("家庭居室裝飾裝修工程施工合同\n合同編號：{插入合同编号}\n發包方（甲方）：{插入客户名称}　聯繫電話：{插入客户电话}\n"
                    + "承包方（乙方）：{插入公司名称}　地址：{插入公司地址}　電話：{插入办公电话}\n一、工程概況\n工程名稱：{插入工程名称}　工程地址：{插入工程地址}\n"
                    + "戶型：{插入户型}　面積：{插入面积}　裝修風格：{插入装修风格}\n施工日程：{插入施工日程}\n二、合同金額\n工程總價款：{插入合同金额(小写)}（大寫：{插入合同金额(大写)}）\n"
                    + "三、付款方式\n{插入支付方式}\n四、其他約定\n{插入合同备注}\n甲方（簽字）：　　　　　　乙方（蓋章）：\n簽訂日期：{插入签单日期}\n");
            }
        }

        internal static byte[] V2019_繁體_封面
        {
            get { return Rtf("{插入LOGO}\n{插入公司名称}\n{插入工程名称}\n裝飾工程報價書\n客戶：{插入客户名称}\n工程地址：{插入工程地址}\n設計師：{插入设计师}　電話：{插入设计师电话}\n{插入当天日期}\n{插入宣传语}\n"); }
        }
        #endregion
    }
}
