// Stand-in for the program's cloud server Router202601.ashx (part of stubs/CloudServer): the HTTP
// side. Every action is a POST of a gzip'd DataSet (RequestInfo.Action names it) answered with a
// gzip'd DataSet whose ResponseInfo carries Exception/Message/ExceptionIcon/Logined, exactly as
// CloudConnection.RequestAndGetResponse writes and reads them; sessions go by cookie. The plain GET
// paths download/... and download202201/... serve files from the data folder.
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Security.Cryptography;
using System.Threading;
using System.Xml;

namespace CloudServer
{
    #region 动作声明
    /// <summary>
    /// 动作的使用者：任何人（未登录也可）、已登录的主帐号或子帐号、仅主帐号
    /// </summary>
    public enum Access { Anyone, User, Master }

    /// <summary>
    /// 标记一个动作的处理方法，方法名即客户端的Action名
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class ActionAttribute : Attribute
    {
        public readonly Access Access;
        public ActionAttribute(Access access) { Access = access; }
    }

    /// <summary>
    /// 返回给客户端的用户异常（ResponseInfo.Exception = true）
    /// </summary>
    public class CloudException : Exception
    {
        public readonly UserException.ExceptionIcon Icon;
        public CloudException(string message, UserException.ExceptionIcon icon = UserException.ExceptionIcon.Info) : base(message) { Icon = icon; }
    }
    #endregion

    #region 会话
    /// <summary>
    /// 一个客户端连接（按Cookie区分）的登录状态和注册、找回密码的中间状态
    /// </summary>
    public class Session
    {
        public string ID;
        public DateTime LastSeen;
        /// <summary>登录的主帐号，未登录为0</summary>
        public int MasterID;
        /// <summary>登录的子帐号，主帐号登录为0</summary>
        public int ChildUserID;
        /// <summary>同一帐号已在别处登录</summary>
        public bool Superseded;

        public string RegCaptcha, RegMobile, RegPassword;
        public DateTime RegSMSTime;
        public string ForgetCaptcha, ForgetMobile;
        public DateTime ForgetSMSTime;
        public bool ForgetChecked;

        public bool Logined { get { return MasterID != 0 && !Superseded; } }
        public string Account { get { return ChildUserID == 0 ? "M" + MasterID : "C" + ChildUserID; } }

        public void Logout()
        {
            MasterID = 0;
            ChildUserID = 0;
            Superseded = false;
        }
    }
    #endregion

    #region 一次请求
    /// <summary>
    /// 一次动作请求：读取请求参数和表，组织应答
    /// </summary>
    public class Call
    {
        public readonly Session Session;
        public readonly string IPAddress;
        public DataRow Request;
        public readonly List<DataTable> Tables = new List<DataTable>();
        public DataSet Response;
        public DataRow Info;
        /// <summary>登录帐号所属的主帐号</summary>
        public DataRow Master;
        /// <summary>登录的子帐号，主帐号登录时为null</summary>
        public DataRow Child;

        public Call(Session session, string ipAddress)
        {
            Session = session;
            IPAddress = ipAddress;
            Reset();
        }

        public int MasterID { get { return Master["ID"].ToInt32(); } }
        public int ChildUserID { get { return Session.ChildUserID; } }

        /// <summary>
        /// 应答只留ResponseInfo，默认为成功
        /// </summary>
        public void Reset()
        {
            Response = new DataSet();
            DataTable info = Response.Tables.Add("ResponseInfo");
            info.Columns.Add("Exception", typeof(bool));
            info.Columns.Add("Message", typeof(string));
            info.Columns.Add("ExceptionIcon", typeof(int));
            info.Columns.Add("Logined", typeof(bool));
            Info = info.Rows.Add(false, "成功", (int)UserException.ExceptionIcon.None, false);
        }

        #region 请求
        private object Value(string name)
        {
            return Request != null && Request.Table.Columns.Contains(name) ? Request[name] : DBNull.Value;
        }
        public string Str(string name) { return Value(name).ToString(); }
        public int Int(string name) { object v = Value(name); return v == DBNull.Value ? 0 : v.ToInt32(); }
        public byte[] Bytes(string name) { object v = Value(name); return v == DBNull.Value ? null : (byte[])v; }
        public int[] Ints(string name) { object v = Value(name); return v == DBNull.Value ? new int[0] : (int[])v; }

        /// <summary>
        /// RequestInfo之后的第index张表；有name时先按表名找
        /// </summary>
        public DataTable Table(int index, string name = null)
        {
            DataTable table = name == null ? null : Tables.FirstOrDefault(a => a.TableName == name);
            if (table == null && index < Tables.Count)
                table = Tables[index];
            if (table == null)
                throw new CloudException("请求数据不完整。", UserException.ExceptionIcon.Error);
            return table;
        }

        /// <summary>
        /// 请求表的第一行
        /// </summary>
        public DataRow FirstRow(int index)
        {
            DataTable table = Table(index);
            if (table.Rows.Count == 0)
                throw new CloudException("请求数据不完整。", UserException.ExceptionIcon.Error);
            return table.Rows[0];
        }
        #endregion

        #region 应答
        public string Message { set { Info["Message"] = value; } }

        /// <summary>
        /// ResponseInfo加一列T类型的值
        /// </summary>
        public void Set<T>(string name, T value)
        {
            if (!Info.Table.Columns.Contains(name))
                Info.Table.Columns.Add(name, typeof(T));
            Info[name] = (object)value ?? DBNull.Value;
        }

        /// <summary>
        /// 应答加一张表（可改名）
        /// </summary>
        public void Answer(DataTable table, string name = null)
        {
            if (name != null)
                table.TableName = name;
            Response.Tables.Add(table);
        }

        public void Fail(string message, UserException.ExceptionIcon icon)
        {
            Reset();
            Info["Exception"] = true;
            Info["Message"] = message;
            Info["ExceptionIcon"] = (int)icon;
        }
        #endregion
    }
    #endregion

    /// <summary>
    /// 云服务器路由：每个Action一个处理方法（见Router.*.cs）
    /// </summary>
    public partial class Router
    {
        #region 常量
        public const string Prefix = "http://*:6888/";
        public const string RouterPath = "/Router202601.ashx";
        public const string CookieName = "ASP.NET_SessionId";
        /// <summary>会话无请求多久后失效（客户端每10分钟发一次心跳）</summary>
        public static readonly TimeSpan SessionLife = TimeSpan.FromMinutes(30);
        /// <summary>客户端识别此文本，置为未登录</summary>
        public const string LoginedElsewhere = "该用户已在其他地方登录。同一帐号不能同时在多处登录。";
        public const string NotLogined = "未登录或登录已失效，请重新登录。";
        /// <summary>可由GET下载的文件夹（数据文件夹下）</summary>
        private static readonly string[] DownloadFolders = { "download", "download202201" };
        #endregion

        #region 启动
        private readonly Store Store;
        private readonly object Sync = new object();
        private readonly Dictionary<string, Action<Call>> Handlers = new Dictionary<string, Action<Call>>();
        private readonly Dictionary<string, Access> Accesses = new Dictionary<string, Access>();
        private readonly Dictionary<string, Session> Sessions = new Dictionary<string, Session>();
        private readonly Random Random = new Random();
        private HttpListener Listener;

        public Router(Store store)
        {
            Store = store;
            foreach (MethodInfo method in typeof(Router).GetMethods(BindingFlags.Instance | BindingFlags.NonPublic))
            {
                ActionAttribute action = method.GetCustomAttribute<ActionAttribute>();
                if (action == null)
                    continue;
                Handlers.Add(method.Name, (Action<Call>)Delegate.CreateDelegate(typeof(Action<Call>), this, method));
                Accesses.Add(method.Name, action.Access);
            }
        }

        public int ActionCount { get { return Handlers.Count; } }

        public void Start()
        {
            Listener = new HttpListener();
            Listener.Prefixes.Add(Prefix);
            Listener.Start();
            new Thread(Listen) { IsBackground = true, Name = "Listener" }.Start();
        }

        private void Listen()
        {
            while (Listener.IsListening)
            {
                HttpListenerContext context;
                try { context = Listener.GetContext(); }
                catch (Exception) { if (Listener.IsListening) continue; return; }
                ThreadPool.QueueUserWorkItem(a => Serve(context));
            }
        }
        #endregion

        #region HTTP
        private void Serve(HttpListenerContext context)
        {
            try
            {
                // Loopback clients only: the client reaches the server through the proxy setting.
                if (!System.Net.IPAddress.IsLoopback(context.Request.RemoteEndPoint.Address))
                {
                    Close(context, 403);
                    return;
                }
                string path = context.Request.Url.AbsolutePath;
                if (context.Request.HttpMethod == "POST" && string.Equals(path, RouterPath, StringComparison.OrdinalIgnoreCase))
                    Route(context);
                else if (context.Request.HttpMethod == "GET")
                    Download(context, path);
                else
                    Close(context, 404);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e);
                try { Close(context, 500); } catch { }
            }
        }

        private static void Close(HttpListenerContext context, int status)
        {
            context.Response.StatusCode = status;
            context.Response.ContentLength64 = 0;
            context.Response.Close();
        }

        /// <summary>
        /// GET：数据文件夹的download、download202201下的文件，没有则404
        /// </summary>
        private void Download(HttpListenerContext context, string path)
        {
            string[] parts = Uri.UnescapeDataString(path).Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length < 2 || !DownloadFolders.Contains(parts[0]) || parts.Any(a => a == ".." || a == "." || a.Contains('\\')))
            {
                Close(context, 404);
                return;
            }
            string file = Path.Combine(Store.Folder, Path.Combine(parts));
            if (!File.Exists(file))
            {
                Close(context, 404);
                return;
            }
            byte[] body = File.ReadAllBytes(file);
            string extension = Path.GetExtension(file).ToLowerInvariant();
            context.Response.ContentType = extension == ".txt" ? "text/plain; charset=utf-8" : extension == ".htm" || extension == ".html" ? "text/html; charset=utf-8" : "application/octet-stream";
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        /// <summary>
        /// POST：gzip的DataSet进，gzip的DataSet出；应用层的错误也以HTTP 200返回
        /// </summary>
        private void Route(HttpListenerContext context)
        {
            Stopwatch watch = Stopwatch.StartNew();
            Cookie cookie = context.Request.Cookies[CookieName];
            DataSet request = null;
            try
            {
                request = ReadRequest(context.Request.InputStream);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e);
            }
            Call call;
            lock (Sync)
            {
                Session session = SessionOf(cookie == null ? null : cookie.Value);
                if (cookie == null || cookie.Value != session.ID)
                    context.Response.AppendHeader("Set-Cookie", CookieName + "=" + session.ID + "; path=/; HttpOnly");
                call = new Call(session, context.Request.RemoteEndPoint.Address.ToString());
                if (request == null)
                    call.Fail("请求数据无法识别。", UserException.ExceptionIcon.Error);
                else
                    Dispatch(call, request);
                call.Info["Logined"] = session.Logined;
            }
            byte[] body = Pack(call.Response);
            context.Response.AppendHeader("ElaspedTime", watch.ElapsedMilliseconds.ToString());
            context.Response.ContentType = "application/octet-stream";
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        private static DataSet ReadRequest(Stream input)
        {
            using (MemoryStream compressed = new MemoryStream())
            {
                input.CopyTo(compressed);
                using (MemoryStream xml = Misc.DeCompress(compressed))
                {
                    DataSet request = new DataSet();
                    using (XmlReader reader = XmlReader.Create(xml, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
                        request.ReadXml(reader);
                    return request;
                }
            }
        }

        private static byte[] Pack(DataSet response)
        {
            using (MemoryStream xml = new MemoryStream())
            {
                response.WriteXml(xml, XmlWriteMode.WriteSchema);
                using (MemoryStream compressed = Misc.Compress(xml))
                    return compressed.ToArray();
            }
        }
        #endregion

        #region 会话与分派
        /// <summary>
        /// 按Cookie取会话；没有或已过期则新建
        /// </summary>
        private Session SessionOf(string id)
        {
            DateTime now = DateTime.Now;
            foreach (Session old in Sessions.Values.Where(a => now - a.LastSeen > SessionLife).ToList())
                Sessions.Remove(old.ID);
            Session session;
            if (id == null || !Sessions.TryGetValue(id, out session))
            {
                byte[] random = new byte[18];
                using (RandomNumberGenerator generator = RandomNumberGenerator.Create())
                    generator.GetBytes(random);
                session = new Session { ID = Convert.ToBase64String(random).Replace('+', 'a').Replace('/', 'b') };
                Sessions.Add(session.ID, session);
            }
            session.LastSeen = now;
            return session;
        }

        /// <summary>
        /// 登录：同一帐号之前登录着的会话被挤下线
        /// </summary>
        private void SignIn(Session session, int masterID, int childUserID)
        {
            session.MasterID = masterID;
            session.ChildUserID = childUserID;
            session.Superseded = false;
            foreach (Session other in Sessions.Values)
                if (other != session && other.Logined && other.Account == session.Account)
                    other.Superseded = true;
        }

        private void Dispatch(Call call, DataSet request)
        {
            try
            {
                DataTable info = request.Tables["RequestInfo"];
                if (info == null || info.Rows.Count == 0)
                    throw new CloudException("请求数据无法识别。", UserException.ExceptionIcon.Error);
                call.Request = info.Rows[0];
                call.Tables.AddRange(request.Tables.Cast<DataTable>().Where(a => a != info));
                string action = call.Str("Action");
                Action<Call> handler;
                if (!Handlers.TryGetValue(action, out handler))
                    throw new CloudException("服务器不支持该操作：" + action, UserException.ExceptionIcon.Error);
                if (Accesses[action] != Access.Anyone)
                    CheckLogin(call);
                if (Accesses[action] == Access.Master && call.ChildUserID != 0)
                    throw new CloudException("仅主帐号可以使用该功能。");
                handler(call);
                Store.Save();
            }
            catch (Exception e)
            {
                Store.Rollback();
                CloudException user = e as CloudException;
                if (user == null)
                    Console.Error.WriteLine(e);
                call.Fail(user != null ? user.Message : "服务器处理出错：" + e.Message, user != null ? user.Icon : UserException.ExceptionIcon.Error);
            }
        }

        /// <summary>
        /// 要求已登录；找出登录帐号所属主帐号（和子帐号）
        /// </summary>
        private void CheckLogin(Call call)
        {
            Session session = call.Session;
            if (session.Superseded)
                throw new CloudException(LoginedElsewhere);
            if (session.MasterID == 0)
                throw new CloudException(NotLogined);
            call.Master = Store.MasterUser.Rows.Find(session.MasterID);
            if (call.Master != null && session.ChildUserID != 0)
            {
                call.Child = Store.ChildrenUser.Rows.Find(session.ChildUserID);
                if (call.Child == null || call.Child["masteruserid"].ToInt32() != session.MasterID || !call.Child["enable"].ToBool() || call.Child["freeze"].ToBool())
                    call.Master = null;
            }
            if (call.Master == null)
            {
                session.Logout();
                throw new CloudException(NotLogined);
            }
        }
        #endregion
    }
}
