// Stand-in for the program's cloud server Router202601.ashx (part of stubs/CloudServer): the
// actions on accounts and settings - session and sign-in, registration and forgotten password
// (SMS codes are printed on the console instead of being sent), company information and defaults,
// user report templates, master and child accounts and permissions, area names, help and the
// WeChat binding code.
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

namespace CloudServer
{
    public partial class Router
    {
        #region 帐号类型与容量
        /// <summary>
        /// 与CloudConnection.MemberKinds相同的取值
        /// </summary>
        public enum MemberKinds { FreeUser = 0, Licensed = 1, Trial = 1000, Locked = 2000 }

        /// <summary>新注册帐号可建的子帐号数（masteruser.childrenuserslimit）</summary>
        public const int DefaultChildrenUsersLimit = 3;

        /// <summary>
        /// 云端工程库、报价库的容量：只有正式版（Licensed）有大容量
        /// </summary>
        private static int Capacity(DataRow master, DataTable table)
        {
            bool licensed = master["memberkind"].ToInt32() == (int)MemberKinds.Licensed;
            return table.TableName == "projects" ? (licensed ? 100000 : 30) : (licensed ? 1000000 : 3000);
        }

        /// <summary>
        /// 超出容量时提示购买
        /// </summary>
        private void CheckCapacity(Call c, DataTable table, int adding)
        {
            int capacity = Capacity(c.Master, table), used = Own(c, table).Count();
            bool projects = table == Store.Projects;
            if (used + adding > capacity)
                throw new CloudException(string.Format("当前版本的云端{0}最多保存{1}{2}，已保存{3}{2}（含回收站）。\r\n如需更大的云端容量，请购买正式版。",
                    projects ? "工程库" : "报价库", capacity, projects ? "个工程" : "条施工项目", used), UserException.ExceptionIcon.BuyPrompt);
        }
        #endregion

        #region A 会话
        [Action(Access.Anyone)]
        private void KeepSession(Call c)
        {
            // Never an exception: Logined=false drops the client to signed-out mode.
            try
            {
                CheckLogin(c);
                c.Message = "在线";
            }
            catch (CloudException e)
            {
                c.Message = e.Message;
            }
        }

        [Action(Access.Anyone)]
        private void Login(Call c)
        {
            string username = c.Str("Username").Trim();
            if (username == "")
                throw new CloudException("请输入用户名。");
            DataRow master = ByName(Store.MasterUser, username);
            DataRow child = master == null ? ByName(Store.ChildrenUser, username) : null;
            DataRow account = master ?? child;
            if (account == null || !string.Equals(account["pswmd5"].ToString(), c.Str("PasswordMD5"), StringComparison.OrdinalIgnoreCase))
                throw new CloudException("用户名或密码错误。");
            if (child != null)
            {
                if (!child["enable"].ToBool())
                    throw new CloudException("该子帐号已被停用，请与主帐号联系。");
                if (child["freeze"].ToBool())
                    throw new CloudException("该帐号已被冻结，请与客服联系。");
                master = Store.MasterUser.Rows.Find(child["masteruserid"]);
                if (master == null)
                    throw new CloudException("用户名或密码错误。");
            }
            int childUserID = child == null ? 0 : child["ID"].ToInt32();
            SignIn(c.Session, master["ID"].ToInt32(), childUserID);
            if (child == null)
                master["logintimes"] = master["logintimes"].ToInt32() + 1;

            DataRow log = Store.NewRow(Store.LoginLog);
            new DAL._loginlog_LoginLogAddnew
            {
                ID = Store.Next("ID:loginlog"),
                masteruserid = master["ID"].ToInt32(),
                childuserid = childUserID,
                macaddress = c.Str("MAC").Left(20),
                ipaddress = c.IPAddress.Left(20),
                swver = "",
                swsn = c.Str("SN").Left(50),
                projectcount = c.Int("ProjectCount"),
                pricecount = c.Int("PriceCount"),
            }.ToDataRow(log);
            Store.LoginLog.Rows.Add(log);

            c.Set("MasterUserIDCode", master["masteruseridcode"].ToString());
            c.Set("ChildUserID", childUserID);
            // A child signs in with its master's kind.
            c.Set("MemberKind", master["memberkind"].ToInt32());
            c.Answer(child == null
                ? Store.Answer(DAL._masteruser_MasterUserPermissionsGet.DataTable(), new[] { master })
                : Store.Answer(DAL._childrenuser_ChildUserPermissionsGet.DataTable(), new[] { child }), "Permissions");
            c.Message = "登录成功";
        }

        /// <summary>
        /// 按用户名（不区分大小写）找帐号
        /// </summary>
        private static DataRow ByName(DataTable table, string username)
        {
            return table.AsEnumerable().FirstOrDefault(a => string.Equals(a["username"].ToString(), username, StringComparison.OrdinalIgnoreCase));
        }

        private bool UserNameUsed(string username, DataRow except = null)
        {
            DataRow master = ByName(Store.MasterUser, username), child = ByName(Store.ChildrenUser, username);
            return (master != null && master != except) || (child != null && child != except);
        }
        #endregion

        #region B 注册付费企业版
        [Action(Access.Anyone)]
        private void RegistingImgCaptchaGet(Call c)
        {
            c.Session.RegCaptcha = NewCode("23456789ABCDEFGHJKLMNPQRSTUVWXYZ", 4);
            Console.WriteLine("CAPTCHA " + c.Session.RegCaptcha);
            c.Set("Captcha", DrawCode(c.Session.RegCaptcha));
        }

        [Action(Access.Anyone)]
        private void RegistingSMSCaptchaSend(Call c)
        {
            string mobile = c.Str("Mobile").Trim(), password = c.Str("Password");
            CheckImgCaptcha(c.Session.RegCaptcha, c.Str("CaptchaCode"));
            CheckMobile(mobile);
            if (password == "")
                throw new CloudException("请输入密码。");
            if (UserNameUsed(mobile) || Store.MasterUser.AsEnumerable().Any(a => a["mobile"].ToString() == mobile))
                throw new CloudException("该手机号码已注册，请直接登录。");
            c.Session.RegCaptcha = null;
            c.Session.RegMobile = mobile;
            c.Session.RegPassword = password;
            c.Session.RegSMSTime = SendSMS(mobile);
            c.Set("Prompts", SMSPrompts(mobile));
        }

        [Action(Access.Anyone)]
        private void RegistingSMSCaptchaReSend(Call c)
        {
            if (c.Session.RegMobile == null)
                throw new CloudException("请先获取短信验证码。");
            c.Session.RegSMSTime = SendSMS(c.Session.RegMobile);
        }

        [Action(Access.Anyone)]
        private void RegistingSMSCaptchaCheckAndFinish(Call c)
        {
            string mobile = c.Session.RegMobile;
            if (mobile == null)
                throw new CloudException("请先获取短信验证码。");
            CheckSMS(mobile, c.Session.RegSMSTime, c.Str("Code"));
            if (UserNameUsed(mobile))
                throw new CloudException("该手机号码已注册，请直接登录。");

            // Every account made here is unpaid: memberkind FreeUser, no service end date.
            DataRow row = Store.NewRow(Store.MasterUser);
            DAL._masteruser_CompanyCreate company = DAL._masteruser_CompanyCreate.Default();
            company.ID = Store.NewID(Store.MasterUser);
            company.username = mobile;
            company.nickname = mobile;
            company.pswmd5 = c.Session.RegPassword.MD5();
            company.mobile = mobile;
            company.ToDataRow(row);
            row["memberkind"] = (int)MemberKinds.FreeUser;
            row["serviceenddate"] = Store.MinDate;
            row["childrenuserslimit"] = DefaultChildrenUsersLimit;
            foreach (DataColumn column in DAL._masteruser_MasterUserPermissionsGet.DataTable().Columns)
                row[column.ColumnName] = true;
            // 默认设置同本机库的初值：各项费用不计取，不打折。
            foreach (string name in new[] { "feedesignbase", "feemanagebase", "feeclearbase", "feetaxbase" })
                row[name] = "无";
            row["feediscountbase"] = "不取整";
            row["feediscountrate"] = 10m;
            row["masteruseridcode"] = Guid.NewGuid().ToString("N").ToUpperInvariant();
            row["prjlibver"] = Store.NewVersion();
            row["prclibver"] = Store.NewVersion();
            Store.MasterUser.Rows.Add(row);

            Store.SMSCaptcha.Rows.Find(mobile).Delete();
            c.Session.RegMobile = c.Session.RegPassword = null;
            c.Message = "注册成功，请用手机号码" + mobile + "登录。";
        }
        #endregion

        #region C 忘记密码
        [Action(Access.Anyone)]
        private void ForgetPSWImgCaptchaGet(Call c)
        {
            c.Session.ForgetCaptcha = NewCode("23456789ABCDEFGHJKLMNPQRSTUVWXYZ", 4);
            Console.WriteLine("CAPTCHA " + c.Session.ForgetCaptcha);
            c.Set("CaptchaImg", DrawCode(c.Session.ForgetCaptcha));
        }

        [Action(Access.Anyone)]
        private void ForgetPSWSMSCaptchaSend(Call c)
        {
            string mobile = c.Str("Mobile").Trim();
            CheckImgCaptcha(c.Session.ForgetCaptcha, c.Str("CaptchaCode"));
            CheckMobile(mobile);
            if (ForgetAccount(mobile) == null)
                throw new CloudException("该手机号码尚未注册。");
            c.Session.ForgetCaptcha = null;
            c.Session.ForgetMobile = mobile;
            c.Session.ForgetChecked = false;
            c.Session.ForgetSMSTime = SendSMS(mobile);
            c.Set("Prompts", SMSPrompts(mobile));
        }

        [Action(Access.Anyone)]
        private void ForgetPSWSMSCaptchaReSend(Call c)
        {
            if (c.Session.ForgetMobile == null)
                throw new CloudException("请先获取短信验证码。");
            c.Session.ForgetChecked = false;
            c.Session.ForgetSMSTime = SendSMS(c.Session.ForgetMobile);
        }

        [Action(Access.Anyone)]
        private void ForgetPSWSMSCaptchaCheck(Call c)
        {
            if (c.Session.ForgetMobile == null)
                throw new CloudException("请先获取短信验证码。");
            CheckSMS(c.Session.ForgetMobile, c.Session.ForgetSMSTime, c.Str("Code"));
            DataRow master = ForgetAccount(c.Session.ForgetMobile);
            c.Session.ForgetChecked = true;
            c.Set("CompanyName", master["company"].ToString());
            c.Set("AdminName", master["username"].ToString());
        }

        [Action(Access.Anyone)]
        private void ForgetPSWChangePSW(Call c)
        {
            string mobile = c.Session.ForgetMobile;
            if (mobile == null || !c.Session.ForgetChecked)
                throw new CloudException("请先验证短信验证码。");
            CheckSMS(mobile, c.Session.ForgetSMSTime, c.Str("SMSCaptcha"));
            string password = c.Str("PSW1");
            if (password == "")
                throw new CloudException("请输入新密码。");
            if (password != c.Str("PSW2"))
                throw new CloudException("两次输入的密码不一致。");
            DataRow master = ForgetAccount(mobile);
            master["pswmd5"] = password.MD5();
            Store.SMSCaptcha.Rows.Find(mobile).Delete();
            c.Session.ForgetMobile = null;
            c.Session.ForgetChecked = false;
            c.Set("Prompts", new[] { "帐号" + master["username"] + "的密码已修改。", "请使用新密码登录。" });
        }

        private DataRow ForgetAccount(string mobile)
        {
            return Store.MasterUser.AsEnumerable().FirstOrDefault(a => a["mobile"].ToString() == mobile);
        }
        #endregion

        #region 验证码
        private string NewCode(string chars, int length)
        {
            return new string(Enumerable.Range(0, length).Select(a => chars[Random.Next(chars.Length)]).ToArray());
        }

        /// <summary>
        /// 图形验证码：画出验证码的PNG图片
        /// </summary>
        private byte[] DrawCode(string code)
        {
            using (Bitmap bitmap = new Bitmap(24 * code.Length + 16, 40))
            using (Graphics graphics = Graphics.FromImage(bitmap))
            using (Font font = new Font(FontFamily.GenericSansSerif, 24, FontStyle.Bold, GraphicsUnit.Pixel))
            using (MemoryStream stream = new MemoryStream())
            {
                graphics.SmoothingMode = SmoothingMode.AntiAlias;
                graphics.Clear(Color.FromArgb(240, 244, 250));
                for (int i = 0; i < 6; i++)
                    using (Pen pen = new Pen(Color.FromArgb(Random.Next(120, 200), Random.Next(120, 200), Random.Next(120, 200))))
                        graphics.DrawLine(pen, Random.Next(bitmap.Width), Random.Next(bitmap.Height), Random.Next(bitmap.Width), Random.Next(bitmap.Height));
                for (int i = 0; i < code.Length; i++)
                    using (Brush brush = new SolidBrush(Color.FromArgb(Random.Next(20, 90), Random.Next(20, 90), Random.Next(60, 140))))
                        graphics.DrawString(code[i].ToString(), font, brush, 8 + 24 * i, 4 + Random.Next(6));
                bitmap.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }

        private static void CheckImgCaptcha(string expected, string code)
        {
            if (expected == null)
                throw new CloudException("请先获取图形验证码。");
            if (!string.Equals(expected, code.Trim(), StringComparison.OrdinalIgnoreCase))
                throw new CloudException("图形验证码错误。");
        }

        private static void CheckMobile(string mobile)
        {
            if (!Misc.CheckMobileNum(mobile))
                throw new CloudException("请输入正确的11位手机号码。");
        }

        /// <summary>
        /// 发送短信验证码：记入smscaptcha，并打印在控制台上（代替短信）
        /// </summary>
        private DateTime SendSMS(string mobile)
        {
            DataRow row = Store.SMSCaptcha.Rows.Find(mobile);
            if (row == null)
            {
                row = Store.NewRow(Store.SMSCaptcha);
                row["mobile"] = mobile;
                Store.SMSCaptcha.Rows.Add(row);
            }
            string code = NewCode("0123456789", 6);
            row["captcha"] = code;
            Console.WriteLine("SMS " + mobile + " " + code);
            return DateTime.Now;
        }

        private static string[] SMSPrompts(string mobile)
        {
            return new[] { "短信验证码已发送至手机" + mobile.Substring(0, 3) + "****" + mobile.Substring(7) + "。", "验证码10分钟内有效。" };
        }

        private void CheckSMS(string mobile, DateTime sent, string code)
        {
            DataRow row = Store.SMSCaptcha.Rows.Find(mobile);
            if (row == null || DateTime.Now - sent > TimeSpan.FromMinutes(10))
                throw new CloudException("短信验证码已失效，请重新获取。");
            if (row["captcha"].ToString() != code.Trim())
                throw new CloudException("短信验证码错误。");
        }
        #endregion

        #region D 公司信息与默认设置
        [Action(Access.User)]
        private void CompanyInfoGet(Call c)
        {
            c.Answer(Store.Answer(DAL._masteruser_CompanyInfoGet.DataTable(), new[] { c.Master }));
            c.Set("ProjectCapacity", Capacity(c.Master, Store.Projects));
            c.Set("PriceCapacity", Capacity(c.Master, Store.Price));
            c.Set("ProjectRemaining", Math.Max(0, Capacity(c.Master, Store.Projects) - Own(c, Store.Projects).Count()));
            c.Set("PriceRemaining", Math.Max(0, Capacity(c.Master, Store.Price) - Own(c, Store.Price).Count()));
        }

        [Action(Access.Master)]
        private void CompanyInfoEdit(Call c)
        {
            Store.Assign(c.Master, c.FirstRow(0), DAL._masteruser_CompanyInfoEdit.DataTable(), "ID");
        }

        [Action(Access.Master)]
        private void CompanyInfoLogoEdit(Call c)
        {
            c.Master["reportlogo"] = (object)c.Bytes("Logo") ?? DBNull.Value;
        }

        [Action(Access.User)]
        private void DefaultSettingGet(Call c)
        {
            c.Answer(Store.Answer(DAL._masteruser_DefaultSettingGet.DataTable(), new[] { c.Master }));
        }

        [Action(Access.Master)]
        private void DefaultSettingEdit(Call c)
        {
            Store.Assign(c.Master, c.FirstRow(0), DAL._masteruser_DefaultSettingEdit.DataTable(), "ID");
        }

        [Action(Access.User)]
        private void DefaultFeeFormulaGet(Call c)
        {
            c.Answer(Store.Answer(DAL._masteruser_DefaultFeeFormulaGet.DataTable(), new[] { c.Master }));
        }

        [Action(Access.Master)]
        private void DefaultFeeFormulaEdit(Call c)
        {
            Store.Assign(c.Master, c.FirstRow(0), DAL._masteruser_DefaultFeeFormulaEdit.DataTable(), "ID");
        }

        [Action(Access.User)]
        private void RPT2017TitleGet(Call c)
        {
            c.Answer(Store.Answer(DAL._masteruser_RPT2017TitleGet.DataTable(), new[] { c.Master }));
        }

        [Action(Access.Master)]
        private void RPT2017TitleEdit(Call c)
        {
            Store.Assign(c.Master, c.FirstRow(0), DAL._masteruser_RPT2017TitleEdit.DataTable(), "ID");
        }
        #endregion

        #region E 用户自定义报表
        private const string NoReport = "找不到该报表模板，可能已被删除。";

        [Action(Access.Master)]
        private void UserReportTemplateAddNew(Call c)
        {
            DataTable templates = c.Table(0);
            if (templates.Rows.Count == 0)
                throw new CloudException("请求数据不完整。", UserException.ExceptionIcon.Error);
            int newID = 0;
            foreach (DataRow template in templates.Rows)
            {
                DataRow row = Store.NewRow(Store.UserReport);
                Store.Assign(row, template, DAL._userreport_UserReportTemplateAddNew.DataTable(), "ID", "masteruserid");
                row["ID"] = newID = Store.NewID(Store.UserReport);
                row["masteruserid"] = c.MasterID;
                Store.UserReport.Rows.Add(row);
            }
            c.Set("NewID", newID);
        }

        [Action(Access.Master)]
        private void UserReportTemplateEdit(Call c)
        {
            OwnRow(c, Store.UserReport, c.Int("ID"), NoReport)["reportfile"] = (object)c.Bytes("ReportFile") ?? DBNull.Value;
        }

        [Action(Access.Master)]
        private void UserReportTemplateRemove(Call c)
        {
            OwnRow(c, Store.UserReport, c.Int("ID"), NoReport).Delete();
        }

        [Action(Access.User)]
        private void UserReportTemplateGet(Call c)
        {
            c.Answer(Store.Answer(DAL._userreport_UserReportTemplateGet.DataTable(), Own(c, Store.UserReport).OrderBy(a => a["ID"].ToInt32())));
        }

        [Action(Access.User)]
        private void UserReportTemplateGetByID(Call c)
        {
            c.Answer(Store.Answer(DAL._userreport_UserReportTemplateGetByID.DataTable(), new[] { OwnRow(c, Store.UserReport, c.Int("ID"), NoReport) }));
        }
        #endregion

        #region F 帐户与权限
        private const string NoChild = "找不到该子帐号，可能已被删除。";

        [Action(Access.User)]
        private void UserGet(Call c)
        {
            c.Answer(Store.Answer(DAL._masteruser_UserGet.DataTable(), new[] { c.Master }));
            c.Answer(Store.Answer(DAL._childrenuser_UserGet.DataTable(), Own(c, Store.ChildrenUser).OrderBy(a => a["ID"].ToInt32())));
        }

        [Action(Access.Master)]
        private void ChildUserAddnew(Call c)
        {
            string username = c.Str("Username").Trim(), password = c.Str("Password");
            if (username == "")
                throw new CloudException("请输入用户名。");
            if (password == "")
                throw new CloudException("请输入密码。");
            if (UserNameUsed(username))
                throw new CloudException("用户名“" + username + "”已被使用，请换一个用户名。");
            int limit = c.Master["childrenuserslimit"].ToInt32();
            if (Own(c, Store.ChildrenUser).Count() >= limit)
                throw new CloudException("当前版本最多可建立" + limit + "个子帐号。\r\n如需更多子帐号，请购买正式版。", UserException.ExceptionIcon.BuyPrompt);

            DataRow row = Store.NewRow(Store.ChildrenUser);
            new DAL._childrenuser_ChildUserAddnew
            {
                ID = Store.NewID(Store.ChildrenUser),
                masteruserid = c.MasterID,
                username = username,
                pswmd5 = password.MD5(),
            }.ToDataRow(row);
            row["nickname"] = username;
            // A new child account is enabled with every permission; the master narrows them.
            foreach (DataColumn column in Store.ChildrenUser.Columns)
                if (column.ColumnName.StartsWith("allow"))
                    row[column] = true;
            row["enable"] = true;
            Store.ChildrenUser.Rows.Add(row);
        }

        [Action(Access.Master)]
        private void ChildUsersRemove(Call c)
        {
            DataRow child = OwnRow(c, Store.ChildrenUser, c.Int("ChildUserID"), NoChild);
            int id = child["ID"].ToInt32();
            // Its projects stay with the company.
            foreach (DataRow project in Own(c, Store.Projects).Where(a => a["ownerchilduserid"].ToInt32() == id))
                project["ownerchilduserid"] = 0;
            BumpProjects(c);
            child.Delete();
        }

        [Action(Access.Master)]
        private void ChildUserPasswordEdit(Call c)
        {
            DataRow child = OwnRow(c, Store.ChildrenUser, c.Int("ID"), NoChild);
            if (c.Str("Password") == "")
                throw new CloudException("请输入密码。");
            child["pswmd5"] = c.Str("Password").MD5();
        }

        [Action(Access.User)]
        private void ChildUserNameGetByID(Call c)
        {
            c.Set("UserName", OwnRow(c, Store.ChildrenUser, c.Int("ID"), NoChild)["username"].ToString());
        }

        [Action(Access.Master)]
        private void ChildUserNameEdit(Call c)
        {
            DataRow child = OwnRow(c, Store.ChildrenUser, c.Int("ID"), NoChild);
            string username = c.Str("UserName").Trim();
            if (username == "")
                throw new CloudException("请输入用户名。");
            if (UserNameUsed(username, child))
                throw new CloudException("用户名“" + username + "”已被使用，请换一个用户名。");
            child["username"] = username;
        }

        [Action(Access.Master)]
        private void MasterUserPermissionsEdit(Call c)
        {
            Store.Assign(c.Master, c.FirstRow(0), DAL._masteruser_MasterUserPermissionsEdit.DataTable(), "ID");
            c.Answer(Store.Answer(DAL._masteruser_MasterUserPermissionsGet.DataTable(), new[] { c.Master }));
        }

        [Action(Access.Master)]
        private void ChildUserPermissionsEdit(Call c)
        {
            DataRow child = OwnRow(c, Store.ChildrenUser, c.Int("ID"), NoChild);
            Store.Assign(child, c.FirstRow(0), DAL._childrenuser_ChildUserPermissionsEdit.DataTable(), "ID");
        }

        [Action(Access.User)]
        private void PasswordEdit(Call c)
        {
            DataRow account = c.Child ?? c.Master;
            if (!string.Equals(account["pswmd5"].ToString(), c.Str("OldPassword").MD5(), StringComparison.OrdinalIgnoreCase))
                throw new CloudException("原密码错误。");
            if (c.Str("NewPassword") == "")
                throw new CloudException("请输入新密码。");
            account["pswmd5"] = c.Str("NewPassword").MD5();
        }

        /// <summary>
        /// 子帐号需有该权限（主帐号总是有）
        /// </summary>
        private static void RequirePermission(Call c, string permission, string refusal)
        {
            if (c.Child != null && !c.Child[permission].ToBool())
                throw new CloudException(refusal);
        }
        #endregion

        #region K 区域名称
        private const string NoArea = "找不到该区域名称，可能已被删除。";
        private const string NoAreaRight = "本子帐号无编辑区域名称权限。";

        [Action(Access.User)]
        private void AreaAddNew(Call c)
        {
            RequirePermission(c, "alloweditareaname", NoAreaRight);
            string name = c.Str("Name").Trim();
            if (name == "")
                throw new CloudException("请输入区域名称。");
            DataRow row = Store.NewRow(Store.UserAreaName);
            new DAL._userareaname_AreaAddNew { masteruserid = c.MasterID, area = name }.ToDataRow(row);
            row["ID"] = Store.NewID(Store.UserAreaName);
            Store.UserAreaName.Rows.Add(row);
        }

        [Action(Access.User)]
        private void AreaEdit(Call c)
        {
            RequirePermission(c, "alloweditareaname", NoAreaRight);
            string name = c.Str("Name").Trim();
            if (name == "")
                throw new CloudException("请输入区域名称。");
            OwnRow(c, Store.UserAreaName, c.Int("ID"), NoArea)["area"] = name;
        }

        [Action(Access.User)]
        private void AreaGet(Call c)
        {
            c.Answer(Store.Answer(DAL._userareaname_AreaGet.DataTable(), Own(c, Store.UserAreaName).OrderBy(a => a["ID"].ToInt32())));
        }

        [Action(Access.User)]
        private void AreaRemove(Call c)
        {
            RequirePermission(c, "alloweditareaname", NoAreaRight);
            OwnRow(c, Store.UserAreaName, c.Int("ID"), NoArea).Delete();
        }
        #endregion

        #region M 微信小程序、帮助
        /// <summary>
        /// 微信小程序绑定码：记入WXAPPBindCode（10分钟有效），返回画有绑定码的图片
        /// </summary>
        [Action(Access.User)]
        private void WXAPPCodeGet(Call c)
        {
            DataRow row = Store.NewRow(Store.WXAPPBindCode);
            new DAL._WXAPPBindCode_WXAPPCodeGet
            {
                ID = Store.NewID(Store.WXAPPBindCode),
                BindCode = Guid.NewGuid().ToString("N").ToUpperInvariant(),
                BindCodeExpire = DateTime.Now.AddMinutes(10),
                IsMaster = c.ChildUserID == 0 ? 1 : 0,
                UserID = c.ChildUserID == 0 ? c.MasterID : c.ChildUserID,
            }.ToDataRow(row);
            Store.WXAPPBindCode.Rows.Add(row);
            Console.WriteLine("WXAPPCODE " + row["BindCode"]);
            c.Set("WXAPPCode", DrawCode(row["BindCode"].ToString().Substring(0, 8)));
        }

        [Action(Access.Anyone)]
        private void HelpGet(Call c)
        {
            c.Answer(Store.Answer(DAL._helps201902_HelpGet.DataTable(), Store.Helps.AsEnumerable().OrderBy(a => a["ID"].ToInt32())));
        }
        #endregion
    }
}
