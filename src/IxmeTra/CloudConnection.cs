/*
 * Client for one HTTP router endpoint. Almost every public method builds a one-row RequestInfo
 * table whose Action column is the calling method's own name, adds any caller tables, and hands
 * the DataSet to RequestAndGetResponse. That method serialises the set as XML with schema,
 * compresses it, posts it with the shared cookie container, then decompresses and parses the
 * reply. A ResponseInfo row in each reply carries Message and an error flag; a flagged error
 * becomes an optional dialog plus an exception, otherwise the method reads its outputs from named
 * reply tables. Login fills the identity fields that later calls and LocalCache lookups depend on,
 * and a one-second timer sends heartbeats while Logined is true.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using System.Net;
using System.IO;
using System.Xml;


namespace IxmeTra
{
    /// <summary>
    /// Owners should call Dispose when they are done with a connection. Only that path disposes
    /// KeepSessionTimer; the finalizer passes false and leaves the timer alone.
    /// </summary>
    public class CloudConnection:IDisposable
    {
        #region 即景图3D服务器专用网络连接类
        #region 主机地址
        /// <summary>
        /// Every URL below is built from this base at compile time. Router and the download paths
        /// all move together when it changes, and referencing code needs a rebuild.
        /// </summary>
        private const string host = "http://app-server.example:6888/";
        #endregion
        #region 京东（阿里云）数据属性
        #region 文件下载、升级地址
        public const string DownloadURL = host + "download202201/";
        /// <summary>
        /// NewestVersion and NewVersionGet append their text-file names to this path and fetch them
        /// with the GET-based Request method.
        /// </summary>
        public const string NewestURL = host + "download/";
        public const string SeviceBuyLink = host + "buysevice.htm";
        #endregion
        #region 网络请求路由地址
        /// <summary>
        /// All POST traffic goes to this one URL. The server tells operations apart only by the
        /// Action value inside the RequestInfo table, never by the path.
        /// </summary>
        private const string Router = host + "Router202601.ashx";
        #endregion
        #endregion
        #region 释放非托管资源，终止线程
        /// <summary>
        /// Checked at the top of Dispose(bool), so calling Dispose more than once disposes the
        /// timer only the first time.
        /// </summary>
        private bool isDisposed;
        #endregion
        #region 本地缓存类
        /// <summary>
        /// Created in the constructor. Among the data methods, only ProjectsAndPricesLibGet writes
        /// library tables into it, and only after a version mismatch with the server. No edit
        /// method touches it, so the local copy changes only when a later read syncs.
        /// </summary>
        LocalCache Cache;
        #endregion

        /// <summary>
        /// Cleared at the start of Login and set to the entered name only after the whole login
        /// reply has been read. After a failed login it stays empty.
        /// </summary>
        public string UserName = "";

        #region 共享数据库的用户标志
        /// <summary>
        /// Read from the login reply and passed to Cache.GetCacheVersion, so cached library
        /// versions are looked up per this code. Login clears it first, so a failed login leaves it
        /// unset.
        /// </summary>
        public string MasterUserIDCode = "";
        #endregion

        #region Cookie使用，保持服务器连接时——连接状态
        /// <summary>
        /// 网络请求的RequestHeader中包含此Cookie标志，证明该会话的有效
        /// </summary>
        CookieContainer Cookie;

        public static DateTime MinDate = new DateTime(1900, 1, 1);
        public static DateTime MaxDate = new DateTime(2100, 12, 31);

        /// <summary>
        /// Login unboxes the reply's MemberKind value straight into this enum, so the value must
        /// arrive boxed as an int. Any int passes the cast, including ones that match no named
        /// member, such as 3.
        /// </summary>
        public enum MemberKinds
        {
            FreeUser = 0,
            Licensed = 1,
            /// <summary>
            /// 子用户记录的用户类型仍然为Licensed或Freeuser，通过ChildUserID进行判别
            /// 如果ChildUserID不为0则为子用户
            /// </summary>
            Trial = 1000,
            Locked = 2000,
        }

        #endregion

        #region 用户登录后标记相关信息
        /// <summary>
        /// 判断是否当前用户为主用户
        /// 是主用户，该标志为true；
        /// 是子用户，该标志为false
        /// </summary>
        public bool IsMasterUser;
        /// <summary>
        /// 判断登录的用户为哪个子用户
        /// 如果为主用户，该值为0；
        /// 如果是子用户，该值为子用户ID 
        /// </summary>
        public int ChildUserID;
        /// <summary>
        /// 主用户ｏrフ?用户帐号类型
        /// </summary>
        public MemberKinds MemberKind;
        /// <summary>
        /// Login sets this to the reply's table, and MasterUserPermissionsEdit replaces it with a
        /// copy. PermissionCheck reads its first row by column name, so it must be set before that
        /// method is called.
        /// </summary>
        public DataTable Permissions;
        #endregion

        #region 服务器相关属性及其操作
        #region 保持会话计时器
        /// <summary>
        /// Counts seconds, one per timer tick, since the last parsed reply. RequestAndGetResponse
        /// sets it back to zero after every exchange, and the timer handler holds it at zero while
        /// logged out.
        /// </summary>
        private int KeepSessionCounter;
        /// <summary>
        /// 保持会话计时器
        /// </summary>
        private System.Timers.Timer KeepSessionTimer;
        /// <summary>
        /// 反馈连接时间的标签
        /// </summary>
        public BarStaticItem ElaspedTimeMonitor;
        /// <summary>
        /// The value is in milliseconds, as taken from the reply's ElaspedTime header. The setter
        /// divides by 1000 to show seconds.
        /// </summary>
        private decimal _ElaspedTime;
        /// <summary>
        /// 反馈服务器连线所花时间
        /// </summary>
        public decimal ElaspedTime
        {
            get { return _ElaspedTime; }
            set
            {
                _ElaspedTime = value;
                // The label is optional; without one, only the value is stored. Worked: 2500 shows
                // as 2.5 seconds and 1234 as 1.234. The leading #0 gives 0.25 for 250, and the
                // format keeps at most three decimals.
                if (ElaspedTimeMonitor != null)
                    ElaspedTimeMonitor.Caption = "操作耗时：" + (_ElaspedTime / 1000).ToString("#0.###") + "秒";
            }
        }
        /// <summary>
        /// 指示服务器连接状态，如果Logined为false则连接无效
        /// </summary>
        public bool Logined;

        /// <summary>
        /// 连线服务器
        /// </summary>
        public CloudConnection()
        {
            // Each instance gets a fresh container, so a new CloudConnection starts with no
            // session cookies and must log in before server calls that need a session.
            Cookie = new CookieContainer();
            KeepSessionTimer = new System.Timers.Timer();
            // The interval is in milliseconds: one tick per second, which is the unit
            // KeepSessionCounter counts in.
            KeepSessionTimer.Interval = 1000;
            KeepSessionTimer.Elapsed += new System.Timers.ElapsedEventHandler(KeepSession);
            // The timer is enabled at construction, before any login, and while Logined is false
            // each tick only zeroes the counter. No SynchronizingObject is set, so Elapsed runs on
            // thread-pool threads, not on the UI thread.
            KeepSessionTimer.Enabled = true;
            Cache = new LocalCache();
        }
        /// <summary>
        /// 使Session存活：
        /// 使用定时器，低负载发送心跳包保持Session存活
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KeepSession(object sender, System.Timers.ElapsedEventArgs e)
        {
            // The handler swallows any failure of the heartbeat, including the communication
            // exception RequestAndGetResponse rethrows, so a tick never lets an exception escape
            // from the timer thread.
            try
            {
                if (Logined)
                {
                    // This is a post-increment, so the test sees the old value. It first passes
                    // when the counter held 601, on the 602nd tick after a reset: about ten
                    // minutes at one tick per second.
                    if (KeepSessionCounter++ > 600)//每十分钟访问一次服务器
                    {
                        // The counter is zeroed before the call, so ticks arriving while a slow
                        // heartbeat is still waiting start counting again from zero rather than
                        // firing a second one.
                        KeepSessionCounter = 0;
                        // The heartbeat runs synchronously on the timer's thread. With the
                        // 20-minute request timeout, a stalled call can hold that thread for a
                        // long time while later ticks run on others.
                        KeepSession();
                    }
                }
                else
                {
                    // Holding the count at zero while logged out means the first heartbeat after a
                    // login comes a full interval later, not at once.
                    KeepSessionCounter = 0;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 发送心跳包，并更新服务器反馈的连接状态
        /// </summary>
        /// <returns></returns>
        private string KeepSession()
        {
            string Message = string.Empty;
            using (DataSet DataSetForRequest = new DataSet())
            {
                #region RequestInfo
                using (DataTable RequestInfo = new DataTable("RequestInfo"))
                {
                    RequestInfo.Rows.Add();
                    // Action is the running method's own name, here KeepSession, so renaming this
                    // method changes the operation the server is asked for. Every request builder
                    // in this class follows the same rule, which makes public method names part of
                    // the wire protocol.
                    RequestInfo.AddColumnsAndFillValue("Action", MethodInfo.GetCurrentMethod().Name);
                    DataSetForRequest.Tables.Add(RequestInfo);
                }
                #endregion

                // Passing false means no dialog is shown from the timer thread. Errors still throw
                // and end in the timer handler's empty catch.
                using (DataSet DataSetFromResponse = RequestAndGetResponse(DataSetForRequest, false))
                {
                    Message = DataSetFromResponse.Tables["ResponseInfo"].Rows[0]["Message"].ToString();
                    // The server decides whether the session is still alive. A false here stops
                    // further heartbeats until Login sets Logined again.
                    Logined = DataSetFromResponse.Tables["ResponseInfo"].Rows[0]["Logined"].ToBool();
                }
            }
            // The timer handler discards this text; the method is only reached from there in the
            // shown code.
            return Message;
        }

        #endregion

        #region 释放非托管资源，终止线程

        // 析构函数
        ~CloudConnection() { Dispose(false); }

        /// <summary>
        /// After this call, no further heartbeat ticks are raised. The other methods keep working,
        /// since none of them checks isDisposed.
        /// </summary>
        public void Dispose()
        {
            // 必须为true
            Dispose(true);
            // 通知垃圾回收机制不再调用终结器（析构函数）
            GC.SuppressFinalize(this);
        }

        // 必须，以备程序员忘记了显式调用Dispose()方法
        protected virtual void Dispose(bool disposing)
        {
            // 只有没有被释放时才进行释放
            if (!this.isDisposed)
            {
                // 如果在析构函数（disposing=false）中已经释放，则亦不必释放
                // 参数disposing的含义是：如果为true，表示不是从析构函数调用的，
                // 需要释放所有资源（托管，非托管）；如果为false，则说明Dispose()
                // 是从析构函数中被GC调用的，此时不需要也不能释放托管资源

                if (disposing)
                {
                    // Only the timer is released, and only on the explicit Dispose path. During
                    // finalization a managed object such as the timer may already have been
                    // finalized, so it is not touched.
                    KeepSessionTimer.Dispose();
                }
            }
            // The flag is set after either path, so any later call skips the body.
            this.isDisposed = true;
        }
        #endregion

        #region 网络访问，获取网页源代码，提交登录数据

        /// <summary>
        /// 一般请求
        /// </summary>
        /// <param name="URL"></param>
        /// <returns></returns>
        private string Request(string URL, bool CanShowException = true)
        {
            string s = "";
            try
            {
                HttpWebRequest request = WebRequest.Create(URL) as HttpWebRequest;
                // 1,200,000 ms is 20 minutes before the download gives up.
                request.Timeout = 1200000;
                // This is the same container the POST path uses, so file fetches carry the current
                // session cookies too.
                request.CookieContainer = Cookie;
                //带上用户的Cookie，维持登录状态
                request.Method = "GET";
                request.ContentType = "text/plain";
                // GetResponse throws for non-success HTTP status codes as well as for network
                // errors, and both land in the catch below.
                HttpWebResponse response = request.GetResponse() as HttpWebResponse;
                // The body is decoded as UTF-8 whatever charset the server declares.
                using (StreamReader sreader = new StreamReader(response.GetResponseStream(), System.Text.Encoding.UTF8))
                    s = sreader.ReadToEnd();
            }
            catch (System.Exception e)//服务器调用异常
            {
                // The caught exception is replaced by a fixed message, so callers only ever see
                // that text. With CanShowException false the dialog is skipped, but the exception
                // is still thrown.
                if (CanShowException)
                    MessageBox.Show("与服务器通讯失败，请重试。", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw new System.Exception("与服务器通讯失败，请重试。");//捕获网络请求异常，继续向上传递，交给窗体catch
            }
            return s;
        }
        /// <summary>
        /// 带上登录数据提交请求
        /// </summary>
        /// <returns></returns>
        private DataSet RequestAndGetResponse(DataSet DataSetForRequest, bool CanShowException = true)
        {
            #region 解析用户回馈信息
            // These three hold the server's verdict outside the try block. The user-error handling
            // below runs after the try so that its own throw is not caught and rewritten.
            bool Exception = false;
            string Message = string.Empty;
            UserException.ExceptionIcon ExceptionIcon = UserException.ExceptionIcon.None;
            DataSet DataFroResponse = null;
            #endregion
            #region 请求服务
            try
            {
                HttpWebRequest request = WebRequest.Create(Router) as HttpWebRequest;
                request.Timeout = 1200000;//防止请求发送的数据量过大导致请求超时，设置20倍默认超时时间
                // The cookies the server set at login go back with every POST through this shared
                // container.
                request.CookieContainer = Cookie;
                //带上用户的Cookie，维持登录状态
                request.Method = "POST";
                // The body is compressed XML, not an image. The content type is only a label on
                // the request, and changing it changes what the router receives.
                request.ContentType = "image/jpeg";//为兼容华为远程请求
                //写入请求数据
                using (MemoryStream DataForRequestStream = new MemoryStream())
                {
                    // WriteSchema embeds column names and types, so typed tables can be rebuilt on
                    // the other side. Table names become the XML element names, which is why
                    // several methods set TableName before sending.
                    DataSetForRequest.WriteXml(DataForRequestStream, XmlWriteMode.WriteSchema);//通过网络发送数据集
                    // Every table, including caller-supplied ones, is detached right after
                    // serialising. A DataTable can belong to only one DataSet at a time, so
                    // without this a caller's table could not be added to another request later.
                    // If WriteXml throws, the tables stay attached.
                    DataSetForRequest.Tables.Clear();//清空虚拟文件中的内容
                    // The compressed stream is copied into the request body in full before
                    // GetResponse opens the reply.
                    using (MemoryStream CompressedDataForRequestStream = Misc.Compress(DataForRequestStream))
                    {
                        CompressedDataForRequestStream.CopyTo(request.GetRequestStream());
                    }
                }
                //打开请求
                HttpWebResponse response = request.GetResponse() as HttpWebResponse;
                // The reply must carry an ElaspedTime header. If it is missing, ToString on null
                // throws inside the try and the call is reported as a communication failure. A
                // non-numeric value fails the same way.
                ElaspedTime = Convert.ToDecimal(response.Headers["ElaspedTime"].ToString());
                //读取响应
                using (MemoryStream CompressedDataFromResponeseStream = new MemoryStream())
                {
                    // The whole compressed reply is buffered in memory, and the connection is
                    // closed before decompressing.
                    response.GetResponseStream().CopyTo(CompressedDataFromResponeseStream);
                    response.Close();//释放连接，否则连接数用尽后的请求一直等待
                    using (MemoryStream DataFromResponeseStream = Misc.DeCompress(CompressedDataFromResponeseStream))
                    {
                        DataFroResponse = new DataSet();
                        // DTDs are refused and no resolver is set. A reply that contains a DTD
                        // makes the reader throw, which becomes the generic communication failure.
                        using (XmlReader ResponseXmlReader = XmlReader.Create(DataFromResponeseStream, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
                            DataFroResponse.ReadXml(ResponseXmlReader);//通过网络接收数据集
                        // Null rules are relaxed on every table in the reply, so callers can store
                        // DBNull in columns that the reply's schema marked as required.
                        foreach (DataTable dataTable in DataFroResponse.Tables)
                            DataTableColumnsAllowDBNull(dataTable);
                        // Every reply needs a ResponseInfo table with at least one row and
                        // Exception, Message and ExceptionIcon columns. A missing table, row or
                        // column throws here and is reported as a communication failure, not as a
                        // server message.
                        Exception = Convert.ToBoolean(DataFroResponse.Tables["ResponseInfo"].Rows[0]["Exception"]);
                        Message = DataFroResponse.Tables["ResponseInfo"].Rows[0]["Message"].ToString();
                        // This is an unboxing cast: the stored value must have the enum's
                        // underlying type exactly, or the cast throws.
                        ExceptionIcon = (UserException.ExceptionIcon)DataFroResponse.Tables["ResponseInfo"].Rows[0]["ExceptionIcon"];
                    }
                }
                // Reached for any parsed reply, even one the server flags as an error, so the
                // heartbeat counts from the last exchange rather than from the last success.
                KeepSessionCounter = 0;//重置防止掉线计数器
            }
            catch (System.Exception e)//服务器调用异常
            {
                // The same handling covers transport, decompression, header and parse failures.
                // The server's own Message, if any was read, is not used on this path.
                if (CanShowException)
                    MessageBox.Show("与服务器通讯失败，请重试。", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw new System.Exception("与服务器通讯失败，请重试。");//捕获网络请求异常，继续向上传递，交给窗体catch
            }
            #endregion
            //无论以上过程是否执行成功，都将用户反馈信息返回给用户
            #region 用户异常监控
            if (Exception)
            {
                // This is an exact text match on one server message, which says the account is
                // logged in elsewhere. Only that message sets Logined to false and stops
                // heartbeats, so any change in the server's wording disables it.
                if (Message == "该用户已在其他地方登录。同一帐号不能同时在多处登录。")
                    Logined = false;
                // Dialogs appear only when the caller allows them; the exception below is thrown
                // either way.
                if (CanShowException)
                {
                    // Error and Info show Message in a message box, BuyPrompt passes it to
                    // PromptBuy.Shows, and UpgradePrompt shows the download prompt without the
                    // text. Any other icon, None included, shows nothing.
                    switch (ExceptionIcon)
                    {
                        case UserException.ExceptionIcon.Error:
                            MessageBox.Show(Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        case UserException.ExceptionIcon.Info:
                            MessageBox.Show(Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            break;
                        case UserException.ExceptionIcon.BuyPrompt:
                            PromptBuy.Shows(Message);
                            break;
                        case UserException.ExceptionIcon.UpgradePrompt:
                            SystemSetting.PromptDownloadNewVersion.Shows();
                            break;
                        default:
                            break;
                    }
                }
                // This throw is outside the try, so the server's own Message reaches the caller
                // instead of the generic communication text. The parsed reply set is not returned
                // in this case.
                throw new System.Exception(Message);
            }
            #endregion

            // Ownership passes to the caller. Every caller in this class wraps the result in a
            // using block.
            return DataFroResponse; //请求成功，则返回请求从服务器获取的响应数据集
        }
        /// <summary>
        /// 解决七牛云会把所有NULL列变成not null列问题
        /// </summary>
        /// <param name="dataTable"></param>
        private static void DataTableColumnsAllowDBNull(DataTable dataTable)
        {
            // Primary-key columns are skipped, because a DataTable keeps key columns non-null.
            // Every other column accepts DBNull after this loop.
            foreach (DataColumn dataColumn in dataTable.Columns)
            {
                if (!dataTable.PrimaryKey.Contains(dataColumn))
                {
                    dataColumn.AllowDBNull = true;
                }
            }
        }
        #endregion
        #endregion

        #region 记住密码
        /// <summary>
        /// 本地缓存写入系统账户，密码
        /// </summary>
        /// <param name="Username"></param>
        /// <param name="Password"></param>
        /// <param name="SavePassword"></param>
        /// <param name="AutoLogin"></param>
        public void LocalAccountSave(string Username, string Password, bool SavePassword, bool AutoLogin)
        {
            // These three are pass-throughs to LocalCache; none of them contacts the server or
            // touches the session fields.
            Cache.LocalAccountSave(Username, Password, SavePassword, AutoLogin);
        }

        public DataTable LocalAccountGet()
        {
            return Cache.LocalAccountGet();
        }

        public void LocalAccoutDelete(string username)
        {
            Cache.LocalAccoutDelete(username);
        }
        #endregion

        #region 注册付费企业版
        #region 快速下单注册（微信验证码）
        /// <summary>
        /// This is the first step of registration: the server returns an image captcha as bytes in
        /// the ResponseInfo Captcha column. The direct byte[] cast throws if that column holds
        /// DBNull.
        /// </summary>
        public string RegistingImgCaptchaGet(out Image CaptchaImg)
        {
            string Message = string.Empty;
            using (DataSet DataSetForRequest = new DataSet())
            {
                #region RequestInfo
                using (DataTable RequestInfo = new DataTable("RequestInfo"))
                {
                    RequestInfo.Rows.Add();
                    RequestInfo.AddColumnsAndFillValue("Action", MethodInfo.GetCurrentMethod().Name);
                    DataSetForRequest.Tables.Add(RequestInfo);
                }
                #endregion

                using (DataSet DataSetFromResponse = RequestAndGetResponse(DataSetForRequest))
                {
                    Message = DataSetFromResponse.Tables["ResponseInfo"].Rows[0]["Message"].ToString();
                    byte[] Captcha = (byte[])DataSetFromResponse.Tables["ResponseInfo"].Rows[0]["Captcha"];
                    CaptchaImg = Captcha.ToImage();                    
                }
            }
            return Message;
        }

        /// <summary>
        /// Sends the mobile number, the password as typed and the image captcha text. The reply's
        /// Prompts value is converted with ToStrings into the out array.
        /// </summary>
        public string RegistingSMSCaptchaSend(string Mobile, string Password, string CaptchaCode, out string[] Prompts)
        {
            string Message = string.Empty;
            using (DataSet DataSetForRequest = new DataSet())
            {
                #region RequestInfo
                using (DataTable RequestInfo = new DataTable("RequestInfo"))
                {
                    RequestInfo.Rows.Add();
                    RequestInfo.AddColumnsAndFillValue("Action", MethodInfo.GetCurrentMethod().Name);
                    RequestInfo.AddColumnsAndFillValue("Mobile", Mobile);
                    RequestInfo.AddColumnsAndFillValue("Password", Password);
                    RequestInfo.AddColumnsAndFillValue("CaptchaCode", CaptchaCode);
                    DataSetForRequest.Tables.Add(RequestInfo);
                }
                #endregion

                using (DataSet DataSetFromResponse = RequestAndGetResponse(DataSetForRequest))
                {
                    Message = DataSetFromResponse.Tables["ResponseInfo"].Rows[0]["Message"].ToString();
                    Prompts = DataSetFromResponse.Tables["ResponseInfo"].Rows[0]["Prompts"].ToStrings();                
                }
            }
            return Message;
        }

        /// <summary>
        /// 获取验证码
        /// </summary>
        public string RegistingSMSCaptchaReSend()
        {
            string Message = string.Empty;
            using (DataSet DataSetForRequest = new DataSet())
            {
                #region RequestInfo
                using (DataTable RequestInfo = new DataTable("RequestInfo"))
                {
                    RequestInfo.Rows.Add();
                    // Only the Action is sent. Any link to the mobile number from the earlier step
                    // can come only from the session cookies in this instance's Cookie, so
                    // RegistingSMSCaptchaSend must have run on the same instance.
                    RequestInfo.AddColumnsAndFillValue("Action", MethodInfo.GetCurrentMethod().Name);
                    DataSetForRequest.Tables.Add(RequestInfo);
                }
                #endregion

                using (DataSet DataSetFromResponse = RequestAndGetResponse(DataSetForRequest))
                {
                    Message = DataSetFromResponse.Tables["ResponseInfo"].Rows[0]["Message"].ToString();
                }
            }
            return Message;
        }

        /// <summary>
        /// The request carries only the SMS code. Finishing registration relies on the same session
        /// that the earlier registration calls used.
        /// </summary>
        public string RegistingSMSCaptchaCheckAndFinish(string Code)
        {
            string Message = string.Empty;
            using (DataSet DataSetForRequest = new DataSet())
            {
                #region RequestInfo
                using (DataTable RequestInfo = new DataTable("RequestInfo"))
                {
                    RequestInfo.Rows.Add();
                    RequestInfo.AddColumnsAndFillValue("Action", MethodInfo.GetCurrentMethod().Name);
                    RequestInfo.AddColumnsAndFillValue("Code", Code);
                    DataSetForRequest.Tables.Add(RequestInfo);
                }
                #endregion

                using (DataSet DataSetFromResponse = RequestAndGetResponse(DataSetForRequest))
                {
                    Message = DataSetFromResponse.Tables["ResponseInfo"].Rows[0]["Message"].ToString();
                }
            }
            return Message;
        }
        #endregion
        #endregion

        #region 登陆服务器账户系统
        #region 用户登陆
        /// <summary>
        /// 用户登陆，使用用户名
        /// </summary>
        /// <param name="Username"></param>
        /// <param name="Password"></param>
        /// <returns></returns>
        public string Login(string Username, string Password, string SN, uint LocalProjectsCount, uint LocalPriceCount)
        {
            string Message = string.Empty;
            // Identity fields are cleared before the request. A failed login throws out of
            // RequestAndGetResponse and leaves this object marked logged out with no user data.
            this.UserName = "";
            this.Logined = false;
            this.IsMasterUser = false;
            this.MasterUserIDCode = "";
            this.ChildUserID = 0;
            this.MemberKind = MemberKinds.FreeUser;
            #region 建立请求数据集：请求信息，请求数据报BODY
            using (DataSet DataSetForRequest = new DataSet())
            {
                #region RequestInfo
                using (DataTable RequestInfo = new DataTable("RequestInfo"))
                {
                    RequestInfo.Rows.Add();
                    RequestInfo.AddColumnsAndFillValue("Action", MethodInfo.GetCurrentMethod().Name);
                    RequestInfo.AddColumnsAndFillValue("Username", Username);
                    // Only the result of the MD5 extension on the password is sent; the plain text
                    // never goes into the request.
                    RequestInfo.AddColumnsAndFillValue("PasswordMD5", Password.MD5());
                    RequestInfo.AddColumnsAndFillValue("MAC", Misc.LocalMacGet());
                    RequestInfo.AddColumnsAndFillValue("SN", SN);
                    // The local project and price counts go as uint values next to the credentials
                    // and the serial number.
                    RequestInfo.AddColumnsAndFillValue("ProjectCount", LocalProjectsCount);
                    RequestInfo.AddColumnsAndFillValue("PriceCount", LocalPriceCount);
                    DataSetForRequest.Tables.Add(RequestInfo);
                }
                #endregion

                #endregion

                using (DataSet DataSetFromResponse = RequestAndGetResponse(DataSetForRequest))
                {
                    Message = DataSetFromResponse.Tables["ResponseInfo"].Rows[0]["Message"].ToString();
                    // This code is kept for the per-account cache lookups in
                    // ProjectsAndPricesLibGet.
                    MasterUserIDCode = DataSetFromResponse.Tables["ResponseInfo"].Rows[0]["MasterUserIDCode"].ToString();//记录主用户登录码
                    this.ChildUserID = DataSetFromResponse.Tables["ResponseInfo"].Rows[0]["ChildUserID"].ToInt32();
                    // An unboxing cast into MemberKinds; the column must hold an int.
                    this.MemberKind = (MemberKinds)DataSetFromResponse.Tables["ResponseInfo"].Rows[0]["MemberKind"];
                    // This keeps a reference to the reply's own table rather than a copy, so
                    // Permissions still belongs to that reply DataSet.
                    this.Permissions = DataSetFromResponse.Tables["Permissions"];
                    // Logined is set only after the fields above were read. A missing column
                    // throws before this line and leaves the object logged out.
                    Logined = true;
                    // Worked: ChildUserID 0 gives IsMasterUser true, and ChildUserID 12 gives
                    // false.
                    this.IsMasterUser = this.ChildUserID == 0 ? true : false; //记录子用户信息，如果为主帐号则该值为0。；
                    this.UserName = Username;
                }
            }
            return Message;
        }
        #endregion

        #region 用户忘记密码
        /// <summary>
        /// The password-recovery captcha arrives in column CaptchaImg and is converted with
        /// ToBytes, then ToImage. The registration captcha, by contrast, is cast directly from
        /// column Captcha.
        /// </summary>
        public string ForgetPSWImgCaptchaGet(out Image CaptchaImg)
        {
            string Message = string.Empty;
            using (DataSet DataSetForRequest = new DataSet())
            {
                #region RequestInfo
                using (DataTable RequestInfo = new DataTable("RequestInfo"))
                {
                    RequestInfo.Rows.Add();
                    RequestInfo.AddColumnsAndFillValue("Action", MethodInfo.GetCurrentMethod().Name);
                    DataSetForRequest.Tables.Add(RequestInfo);
                }
                #endregion

                using (DataSet DataSetFromResponse = RequestAndGetResponse(DataSetForRequest))
                {
                    Message = DataSetFromResponse.Tables["ResponseInfo"].Rows[0]["Message"].ToString();
                    CaptchaImg = DataSetFromResponse.Tables["ResponseInfo"].Rows[0]["CaptchaImg"].ToBytes().ToImage();
                }
            }
            return Message;
        }

        /// <summary>
        /// Sends the mobile number and the image captcha text; this step carries no password.
        /// </summary>
        public string ForgetPSWSMSCaptchaSend(string Mobile, string CaptchaCode, out string[] Prompts)
        {
            string Message = string.Empty;
            using (DataSet DataSetForRequest = new DataSet())
            {
                #region RequestInfo
                using (DataTable RequestInfo = new DataTable("RequestInfo"))
                {
                    RequestInfo.Rows.Add();
                    RequestInfo.AddColumnsAndFillValue("Action", MethodInfo.GetCurrentMethod().Name);
                    RequestInfo.AddColumnsAndFillValue("Mobile", Mobile);
                    RequestInfo.AddColumnsAndFillValue("CaptchaCode", CaptchaCode);
                    DataSetForRequest.Tables.Add(RequestInfo);
                }
                #endregion

                using (DataSet DataSetFromResponse = RequestAndGetResponse(DataSetForRequest))
                {
                    Message = DataSetFromResponse.Tables["ResponseInfo"].Rows[0]["Message"].ToString();
                    Prompts = DataSetFromResponse.Tables["ResponseInfo"].Rows[0]["Prompts"].ToStrings();
                }
            }
            return Message;
        }

        /// <summary>
        /// The resend carries no mobile number. It relies on the session that
        /// ForgetPSWSMSCaptchaSend started on this instance.
        /// </summary>
        public string ForgetPSWSMSCaptchaReSend()
        {
            string Message = string.Empty;
            using (DataSet DataSetForRequest = new DataSet())
            {
                #region RequestInfo
                using (DataTable RequestInfo = new DataTable("RequestInfo"))
                {
                    RequestInfo.Rows.Add();
                    RequestInfo.AddColumnsAndFillValue("Action", MethodInfo.GetCurrentMethod().Name);
                    DataSetForRequest.Tables.Add(RequestInfo);
                }
                #endregion

                using (DataSet DataSetFromResponse = RequestAndGetResponse(DataSetForRequest))
                {
                    Message = DataSetFromResponse.Tables["ResponseInfo"].Rows[0]["Message"].ToString();
                }
            }
            return Message;
        }

        /// <summary>
        /// Checking the SMS code returns company and administrator names. Both are read with
        /// ToString, so a DBNull value becomes an empty string.
        /// </summary>
        public string ForgetPSWSMSCaptchaCheck(string Code, out string CompanyName, out string AdminName)
        {
            string Message = string.Empty;
            using (DataSet DataSetForRequest = new DataSet())
            {
                #region RequestInfo
                using (DataTable RequestInfo = new DataTable("RequestInfo"))
                {
                    RequestInfo.Rows.Add();
                    RequestInfo.AddColumnsAndFillValue("Action", MethodInfo.GetCurrentMethod().Name);
                    RequestInfo.AddColumnsAndFillValue("Code", Code);
                    DataSetForRequest.Tables.Add(RequestInfo);
                }
                #endregion

                using (DataSet DataSetFromResponse = RequestAndGetResponse(DataSetForRequest))
                {
                    Message = DataSetFromResponse.Tables["ResponseInfo"].Rows[0]["Message"].ToString();
                    CompanyName = DataSetFromResponse.Tables["ResponseInfo"].Rows[0]["CompanyName"].ToString();
                    AdminName = DataSetFromResponse.Tables["ResponseInfo"].Rows[0]["AdminName"].ToString();
                }
            }
            return Message;
        }

        /// <summary>
        /// Both password entries go to the server unchanged. Nothing here compares PSW1 with PSW2
        /// or hashes them, unlike the MD5 step in Login.
        /// </summary>
        public string ForgetPSWChangePSW(string SMSCaptcha, string PSW1, string PSW2, out string[] Prompts)
        {
            string Message = string.Empty;
            using (DataSet DataSetForRequest = new DataSet())
            {
                #region RequestInfo
                using (DataTable RequestInfo = new DataTable("RequestInfo"))
                {
                    RequestInfo.Rows.Add();
                    RequestInfo.AddColumnsAndFillValue("Action", MethodInfo.GetCurrentMethod().Name);
                    RequestInfo.AddColumnsAndFillValue("SMSCaptcha", SMSCaptcha);
                    RequestInfo.AddColumnsAndFillValue("PSW1", PSW1);
                    RequestInfo.AddColumnsAndFillValue("PSW2", PSW2);
                    DataSetForRequest.Tables.Add(RequestInfo);
                }
                #endregion

                using (DataSet DataSetFromResponse = RequestAndGetResponse(DataSetForRequest))
                {
                    Message = DataSetFromResponse.Tables["ResponseInfo"].Rows[0]["Message"].ToString();
                    Prompts = DataSetFromResponse.Tables["ResponseInfo"].Rows[0]["Prompts"].ToStrings();
                }
            }
            return Message;
        }
        #endregion

        #region 获取公司信息
        /// <summary>
        /// Reads one column of the first Permissions row by name. Permission must name an existing
        /// column, and Permissions must already be set, or the lookup throws.
        /// </summary>
        public bool PermissionCheck(string Permission)
        {
            return Permissions.Rows[0][Permission].ToBool();
        }

        public string CompanyInfoGet(out DataTable CompanyInfo, out int ProjectCapacity, out int PriceCapacity, out int ProjectRemaining, out int PriceRemaining)
        {
            string Message = string.Empty;
            using (DataSet RequestDataSet = new DataSet())
            {
                #region RequestInfo
                using (DataTable RequestInfo = new DataTable("RequestInfo"))
                {
                    RequestInfo.Rows.Add();
                    RequestInfo.AddColumnsAndFillValue("Action", MethodInfo.GetCurrentMethod().Name);
                    RequestDataSet.Tables.Add(RequestInfo);
                }
                #endregion

                using (DataSet ResponseDataSet = RequestAndGetResponse(RequestDataSet))
                {
                    Message = ResponseDataSet.Tables["ResponseInfo"].Rows[0]["Message"].ToString();
                    // Copy gives the caller a table with the same schema and rows that no longer
                    // belongs to the reply set. It can be edited and later passed back through
                    // CompanyInfoEdit.
                    CompanyInfo = ResponseDataSet.Tables["masteruser"].Copy();
                    // Capacity and remaining counts come from the ResponseInfo row, not from the
                    // masteruser table.
                    ProjectCapacity = ResponseDataSet.Tables["ResponseInfo"].Rows[0]["ProjectCapacity"].ToInt32();
                    PriceCapacity = ResponseDataSet.Tables["ResponseInfo"].Rows[0]["PriceCapacity"].ToInt32();
                    ProjectRemaining = ResponseDataSet.Tables["ResponseInfo"].Rows[0]["ProjectRemaining"].ToInt32();
                    PriceRemaining = ResponseDataSet.Tables["ResponseInfo"].Rows[0]["PriceRemaining"].ToInt32();
                }
            }
            return Message;
        }

        public string CompanyInfoEdit(DataTable CompanyInfo)
        {
            string Message = string.Empty;
            using (DataSet RequestDataSet = new DataSet())
            {
                #region RequestInfo
                using (DataTable RequestInfo = new DataTable("RequestInfo"))
                {
                    RequestInfo.Rows.Add();
                    RequestInfo.AddColumnsAndFillValue("Action", MethodInfo.GetCurrentMethod().Name);
                    RequestDataSet.Tables.Add(RequestInfo);
                }
                #endregion
                // The caller's table joins the request under its current TableName, which is the
                // name the server reads. If the table still belongs to another DataSet, Add
                // throws. It is detached again once the request is serialised.
                RequestDataSet.Tables.Add(CompanyInfo);
                using (DataSet ResponseDataSet = RequestAndGetResponse(RequestDataSet))
                {
                    Message = ResponseDataSet.Tables["ResponseInfo"].Rows[0]["Message"].ToString();
                }
            }
            return Message;
        }
        #endregion

        #region 公司Logo设置
        public string CompanyInfoLogoEdit(byte[] Logo)
        {
            string Message = string.Empty;
            using (DataSet DataSetForRequest = new DataSet())
            {
                #region RequestInfo
                using (DataTable RequestInfo = new DataTable("RequestInfo"))
                {
                    RequestInfo.Rows.Add();
                    RequestInfo.AddColumnsAndFillValue("Action", MethodInfo.GetCurrentMethod().Name);
                    // The logo bytes go as a column value in the RequestInfo row, serialised into
                    // the XML with the rest of the request.
                    RequestInfo.AddColumnsAndFillValue("Logo", Logo);
                    DataSetForRequest.Tables.Add(RequestInfo);
                }
                #endregion
                using (DataSet DataSetFromResponse = RequestAndGetResponse(DataSetForRequest))
                {
                    Message = DataSetFromResponse.Tables["ResponseInfo"].Rows[0]["Message"].ToString();
                }
            }
            return Message;
        }
        #endregion

        #region 设置项目共用值
        /// <summary>
        /// Reads the same masteruser reply table that CompanyInfoGet does; which columns it holds
        /// depends on the Action sent.
        /// </summary>
        public string DefaultSettingGet(out DataTable DefaultValueAndFormula)
        {
            string Message = string.Empty;
            using (DataSet RequestDataSet = new DataSet())
            {
                #region RequestInfo
                using (DataTable RequestInfo = new DataTable("RequestInfo"))
                {
                    RequestInfo.Rows.Add();
                    RequestInfo.AddColumnsAndFillValue("Action", MethodInfo.GetCurrentMethod().Name);
                    RequestDataSet.Tables.Add(RequestInfo);
                }
                #endregion

                using (DataSet ResponseDataSet = RequestAndGetResponse(RequestDataSet))
                {
                    Message = ResponseDataSet.Tables["ResponseInfo"].Rows[0]["Message"].ToString();
                    // A detached copy, so the caller can edit it and send it back through
                    // DefaultSettingEdit.
                    DefaultValueAndFormula = ResponseDataSet.Tables["masteruser"].Copy(); ;
                }
            }
            return Message;
        }

        public string DefaultSettingEdit(DataTable DefaultValueAndFormula)
        {
            string Message = string.Empty;
            using (DataSet DataSetForRequest = new DataSet())
            {
                #region RequestInfo
                using (DataTable RequestInfo = new DataTable("RequestInfo"))
                {
                    RequestInfo.Rows.Add();
                    RequestInfo.AddColumnsAndFillValue("Action", MethodInfo.GetCurrentMethod().Name);
                    DataSetForRequest.Tables.Add(RequestInfo);
                }
                #endregion
                // The caller's table is attached to the request and detached after serialising, as
                // in CompanyInfoEdit, so it stays usable afterwards.
                DataSetForRequest.Tables.Add(DefaultValueAndFormula);
                using (DataSet DataSetFromResponse = RequestAndGetResponse(DataSetForRequest))
                {
                    Message = DataSetFromResponse.Tables["ResponseInfo"].Rows[0]["Message"].ToString();
                }
            }
            return Message;
        }
        #endregion

        #region 设置默认费用计算公式
        /// <summary>
        /// Fee formulas also come back in a table named masteruser; only the Action distinguishes
        /// this request from the other masteruser readers.
        /// </summary>
        public string DefaultFeeFormulaGet(out DataTable FeeFormula)
        {
            string Message = string.Empty;
            using (DataSet DataSetForRequest = new DataSet())
            {
                #region RequestInfo
                using (DataTable RequestInfo = new DataTable("RequestInfo"))
                {
                    RequestInfo.Rows.Add();
                    RequestInfo.AddColumnsAndFillValue("Action", MethodInfo.GetCurrentMethod().Name);
                    DataSetForRequest.Tables.Add(RequestInfo);
                }
                #endregion

                using (DataSet DataSetFromResponse = RequestAndGetResponse(DataSetForRequest))
                {
                    Message = DataSetFromResponse.Tables["ResponseInfo"].Rows[0]["Message"].ToString();
                    FeeFormula = DataSetFromResponse.Tables["masteruser"].Copy(); ;
                }
            }
            return Message;
        }

        public string DefaultFeeFormulaEdit(DataTable FeeFormula)
        {
            string Message = string.Empty;
            using (DataSet DataSetForRequest = new DataSet())
            {
                #region RequestInfo
                using (DataTable RequestInfo = new DataTable("RequestInfo"))
                {
                    RequestInfo.Rows.Add();
                    RequestInfo.AddColumnsAndFillValue("Action", MethodInfo.GetCurrentMethod().Name);
                    DataSetForRequest.Tables.Add(RequestInfo);
                }
                #endregion
                // Sent under the table's current name; renaming it before the call changes the
                // element name the server receives.
                DataSetForRequest.Tables.Add(FeeFormula);
                using (DataSet DataSetFromResponse = RequestAndGetResponse(DataSetForRequest))
                {
                    Message = DataSetFromResponse.Tables["ResponseInfo"].Rows[0]["Message"].ToString();
                }
            }
            return Message;
        }
        #endregion

        #region 2017年起报价单表头
        /// <summary>
        /// The report title settings arrive as a copy of the masteruser reply table.
        /// </summary>
        public string RPT2017TitleGet(out DataTable Title)
        {
            string Message = string.Empty;
            using (DataSet DataSetForRequest = new DataSet())
            {
                #region RequestInfo
                using (DataTable RequestInfo = new DataTable("RequestInfo"))
                {
                    RequestInfo.Rows.Add();
                    RequestInfo.AddColumnsAndFillValue("Action", MethodInfo.GetCurrentMethod().Name);
                    DataSetForRequest.Tables.Add(RequestInfo);
                }
                #endregion

                using (DataSet DataSetFromResponse = RequestAndGetResponse(DataSetForRequest))
                {
                    Message = DataSetFromResponse.Tables["ResponseInfo"].Rows[0]["Message"].ToString();
                    Title = DataSetFromResponse.Tables["masteruser"].Copy(); ;
                }
            }
            return Message;
        }

        public string RPT2017TitleEdit(DataTable Title)
        {
            string Message = string.Empty;
            using (DataSet DataSetForRequest = new DataSet())
            {
                #region RequestInfo
                using (DataTable RequestInfo = new DataTable("RequestInfo"))
                {
                    RequestInfo.Rows.Add();
                    RequestInfo.AddColumnsAndFillValue("Action", MethodInfo.GetCurrentMethod().Name);
                    DataSetForRequest.Tables.Add(RequestInfo);
                }
                #endregion
                // The edited title table travels beside RequestInfo and is detached from the
                // request set after serialising.
                DataSetForRequest.Tables.Add(Title);
                using (DataSet DataSetFromResponse = RequestAndGetResponse(DataSetForRequest))
                {
                    Message = DataSetFromResponse.Tables["ResponseInfo"].Rows[0]["Message"].ToString();
                }
            }
            return Message;
        }
        #endregion

        #region 用户自定义报表
        /// <summary>
        /// The template table is sent as-is, and the server's NewID for the new record is read from
        /// ResponseInfo as an int.
        /// </summary>
        public string UserReportTemplateAddNew(DataTable Template, out int NewID)
        {
            string Message = string.Empty;
            using (DataSet DataSetForRequest = new DataSet())
            {
                #region RequestInfo
                using (DataTable RequestInfo = new DataTable("RequestInfo"))
                {
                    RequestInfo.Rows.Add();
                    RequestInfo.AddColumnsAndFillValue("Action", MethodInfo.GetCurrentMethod().Name);
                    DataSetForRequest.Tables.Add(RequestInfo);
                }
                #endregion
                DataSetForRequest.Tables.Add(Template);
                using (DataSet DataSetFromResponse = RequestAndGetResponse(DataSetForRequest))
                {
                    Message = DataSetFromResponse.Tables["ResponseInfo"].Rows[0]["Message"].ToString();
                    NewID = DataSetFromResponse.Tables["ResponseInfo"].Rows[0]["NewID"].ToInt32();
                }
            }
            return Message;
        }

        /// <summary>
        /// The report file bytes go in the RequestInfo row next to ID; no table is attached.
        /// </summary>
        public string UserReportTemplateEdit(int ID, byte[] ReportFile)
        {
            string Message = string.Empty;
            using (DataSet DataSetForRequest = new DataSet())
            {
                #region RequestInfo
                using (DataTable RequestInfo = new DataTable("RequestInfo"))
                {
                    RequestInfo.Rows.Add();
                    RequestInfo.AddColumnsAndFillValue("Action", MethodInfo.GetCurrentMethod().Name);
                    RequestInfo.AddColumnsAndFillValue("ID", ID);
                    RequestInfo.AddColumnsAndFillValue("ReportFile", ReportFile);
                    DataSetForRequest.Tables.Add(RequestInfo);
                }
                #endregion
                using (DataSet DataSetFromResponse = RequestAndGetResponse(DataSetForRequest))
                {
                    Message = DataSetFromResponse.Tables["ResponseInfo"].Rows[0]["Message"].ToString();
                }
            }
            return Message;
        }

        /// <summary>
        /// Only the template ID is sent; the server decides what removal means.
        /// </summary>
        public string UserReportTemplateRemove(int ID)
        {
            string Message = string.Empty;
            using (DataSet DataSetForRequest = new DataSet())
            {
                #region RequestInfo
                using (DataTable RequestInfo = new DataTable("RequestInfo"))
                {
                    RequestInfo.Rows.Add();
                    RequestInfo.AddColumnsAndFillValue("Action", MethodInfo.GetCurrentMethod().Name);
                    RequestInfo.AddColumnsAndFillValue("ID", ID);
                    DataSetForRequest.Tables.Add(RequestInfo);
                }
                #endregion
                using (DataSet DataSetFromResponse = RequestAndGetResponse(DataSetForRequest))
                {
                    Message = DataSetFromResponse.Tables["ResponseInfo"].Rows[0]["Message"].ToString();
                }
            }
            return Message;
        }

        /// <summary>
        /// All templates come back in the userreport table; the caller gets a detached copy.
        /// </summary>
        public string UserReportTemplateGet(out DataTable Template)
        {
            string Message = string.Empty;
            using (DataSet DataSetForRequest = new DataSet())
            {
                #region RequestInfo
                using (DataTable RequestInfo = new DataTable("RequestInfo"))
                {
                    RequestInfo.Rows.Add();
                    RequestInfo.AddColumnsAndFillValue("Action", MethodInfo.GetCurrentMethod().Name);
                    DataSetForRequest.Tables.Add(RequestInfo);
                }
                #endregion

                using (DataSet DataSetFromResponse = RequestAndGetResponse(DataSetForRequest))
                {
                    Message = DataSetFromResponse.Tables["ResponseInfo"].Rows[0]["Message"].ToString();
                    Template = DataSetFromResponse.Tables["userreport"].Copy();
                }
            }
            return Message;
        }

        /// <summary>
        /// Reads the same userreport reply table as the full listing, with the selection by ID made
        /// on the server side.
        /// </summary>
        public string UserReportTemplateGetByID(int ID, out DataTable Template)
        {
            string Message = string.Empty;
            using (DataSet DataSetForRequest = new DataSet())
            {
                #region RequestInfo
                using (DataTable RequestInfo = new DataTable("RequestInfo"))
                {
                    RequestInfo.Rows.Add();
                    RequestInfo.AddColumnsAndFillValue("Action", MethodInfo.GetCurrentMethod().Name);
                    RequestInfo.AddColumnsAndFillValue("ID", ID);
                    DataSetForRequest.Tables.Add(RequestInfo);
                }
                #endregion
                using (DataSet DataSetFromResponse = RequestAndGetResponse(DataSetForRequest))
                {
                    Message = DataSetFromResponse.Tables["ResponseInfo"].Rows[0]["Message"].ToString();
                    Template = DataSetFromResponse.Tables["userreport"].Copy();
                }
            }
            return Message;
        }
        #endregion

        #region 账户
        #region 帐户
        /// <summary>
        /// Two detached copies come back: masteruser for the main account and childrenuser for the
        /// sub-accounts.
        /// </summary>
        public string UserGet(out DataTable MasterUser, out DataTable ChildUser)
        {
            string Message = string.Empty;
            using (DataSet DataSetForRequest = new DataSet())
            {
                #region RequestInfo
                using (DataTable RequestInfo = new DataTable("RequestInfo"))
                {
                    RequestInfo.Rows.Add();
                    RequestInfo.AddColumnsAndFillValue("Action", MethodInfo.GetCurrentMethod().Name);
                    DataSetForRequest.Tables.Add(RequestInfo);
                }
                #endregion
                using (DataSet DataSetFromResponse = RequestAndGetResponse(DataSetForRequest))
                {
                    Message = DataSetFromResponse.Tables["ResponseInfo"].Rows[0]["Message"].ToString();
                    MasterUser = DataSetFromResponse.Tables["masteruser"].Copy();
                    ChildUser = DataSetFromResponse.Tables["childrenuser"].Copy();
                }
            }
            return Message;
        }

        /// <summary>
        /// The password is sent as given, whereas Login sends only the MD5 result of the password.
        /// </summary>
        public string ChildUserAddnew(string Username, string Password)
        {
            string Message = string.Empty;
            using (DataSet DataSetForRequest = new DataSet())
            {
                #region RequestInfo
                using (DataTable RequestInfo = new DataTable("RequestInfo"))
                {
                    RequestInfo.Rows.Add();
                    RequestInfo.AddColumnsAndFillValue("Action", MethodInfo.GetCurrentMethod().Name);
                    RequestInfo.AddColumnsAndFillValue("Username", Username);
                    RequestInfo.AddColumnsAndFillValue("Password", Password);
                    DataSetForRequest.Tables.Add(RequestInfo);
                }
                #endregion
                using (DataSet DataSetFromResponse = RequestAndGetResponse(DataSetForRequest))
                {
                    Message = DataSetFromResponse.Tables["ResponseInfo"].Rows[0]["Message"].ToString();
                }
            }
            return Message;
        }

        /// <summary>
        /// Sends a single ChildUserID in the RequestInfo row.
        /// </summary>
        public string ChildUsersRemove(int ChildUserID)
        {
            string Message = string.Empty;
            using (DataSet DataSetForRequest = new DataSet())
            {
                #region RequestInfo
                using (DataTable RequestInfo = new DataTable("RequestInfo"))
                {
                    RequestInfo.Rows.Add();
                    RequestInfo.AddColumnsAndFillValue("Action", MethodInfo.GetCurrentMethod().Name);
                    RequestInfo.AddColumnsAndFillValue("ChildUserID", ChildUserID);
                    DataSetForRequest.Tables.Add(RequestInfo);
                }
                #endregion
                using (DataSet DataSetFromResponse = RequestAndGetResponse(DataSetForRequest))
                {
                    Message = DataSetFromResponse.Tables["ResponseInfo"].Rows[0]["Message"].ToString();
                }
            }
            return Message;
        }

        /// <summary>
        /// The new password is sent as given, next to the child account ID.
        /// </summary>
        public string ChildUserPasswordEdit(int ID, string Password)
        {
            string Message = string.Empty;
            using (DataSet DataSetForRequest = new DataSet())
            {
                #region RequestInfo
                using (DataTable RequestInfo = new DataTable("RequestInfo"))
                {
                    RequestInfo.Rows.Add();
                    RequestInfo.AddColumnsAndFillValue("Action", MethodInfo.GetCurrentMethod().Name);
                    RequestInfo.AddColumnsAndFillValue("ID", ID);
                    RequestInfo.AddColumnsAndFillValue("Password", Password);
                    DataSetForRequest.Tables.Add(RequestInfo);
                }
                #endregion
                using (DataSet DataSetFromResponse = RequestAndGetResponse(DataSetForRequest))
                {
                    Message = DataSetFromResponse.Tables["ResponseInfo"].Rows[0]["Message"].ToString();
                }
            }
            return Message;
        }

        /// <summary>
        /// The name is read with ToString, so a DBNull value comes back as an empty string.
        /// </summary>
        public string ChildUserNameGetByID(int ID, out string UserName)
        {
            string Message = string.Empty;
            using (DataSet DataSetForRequest = new DataSet())
            {
                #region RequestInfo
                using (DataTable RequestInfo = new DataTable("RequestInfo"))
                {
                    RequestInfo.Rows.Add();
                    RequestInfo.AddColumnsAndFillValue("Action", MethodInfo.GetCurrentMethod().Name);
                    RequestInfo.AddColumnsAndFillValue("ID", ID);
                    DataSetForRequest.Tables.Add(RequestInfo);
                }
                #endregion
                using (DataSet DataSetFromResponse = RequestAndGetResponse(DataSetForRequest))
                {
                    Message = DataSetFromResponse.Tables["ResponseInfo"].Rows[0]["Message"].ToString();
                    UserName = DataSetFromResponse.Tables["ResponseInfo"].Rows[0]["UserName"].ToString();
                }
            }
            return Message;
        }

        public string ChildUserNameEdit(int ID, string UserName)
        {
            string Message = string.Empty;
            using (DataSet DataSetForRequest = new DataSet())
            {
                #region RequestInfo
                using (DataTable RequestInfo = new DataTable("RequestInfo"))
                {
                    RequestInfo.Rows.Add();
                    RequestInfo.AddColumnsAndFillValue("Action", MethodInfo.GetCurrentMethod().Name);
                    RequestInfo.AddColumnsAndFillValue("ID", ID);
                    RequestInfo.AddColumnsAndFillValue("UserName", UserName);
                    DataSetForRequest.Tables.Add(RequestInfo);
                }
                #endregion
                using (DataSet DataSetFromResponse = RequestAndGetResponse(DataSetForRequest))
                {
                    Message = DataSetFromResponse.Tables["ResponseInfo"].Rows[0]["Message"].ToString();
                }
            }
            return Message;
        }

        /// <summary>
        /// Besides sending the edited table, this replaces Permissions with a copy of the returned
        /// masteruser table, so PermissionCheck answers from the updated values straight away.
        /// </summary>
        public string MasterUserPermissionsEdit(DataTable MasterUser)
        {
            string Message = string.Empty;
            using (DataSet DataSetForRequest = new DataSet())
            {
                #region RequestInfo
                using (DataTable RequestInfo = new DataTable("RequestInfo"))
                {
                    RequestInfo.Rows.Add();
                    RequestInfo.AddColumnsAndFillValue("Action", MethodInfo.GetCurrentMethod().Name);
                    DataSetForRequest.Tables.Add(RequestInfo);
                }
                #endregion
                DataSetForRequest.Tables.Add(MasterUser);
                using (DataSet DataSetFromResponse = RequestAndGetResponse(DataSetForRequest))
                {
                    Message = DataSetFromResponse.Tables["ResponseInfo"].Rows[0]["Message"].ToString();
                    Permissions = DataSetFromResponse.Tables["masteruser"].Copy();
                }
            }
            return Message;
        }

        /// <summary>
        /// Unlike the master-user version, this leaves Permissions as it was; only the master edit
        /// or a new Login refreshes it.
        /// </summary>
        public string ChildUserPermissionsEdit(int ID, DataTable ChildUser)
        {
            string Message = string.Empty;
            using (DataSet DataSetForRequest = new DataSet())
            {
                #region RequestInfo
                using (DataTable RequestInfo = new DataTable("RequestInfo"))
                {
                    RequestInfo.Rows.Add();
                    RequestInfo.AddColumnsAndFillValue("Action", MethodInfo.GetCurrentMethod().Name);
                    RequestInfo.AddColumnsAndFillValue("ID", ID);
                    DataSetForRequest.Tables.Add(RequestInfo);
                }
                #endregion
                DataSetForRequest.Tables.Add(ChildUser);
                using (DataSet DataSetFromResponse = RequestAndGetResponse(DataSetForRequest))
                {
                    Message = DataSetFromResponse.Tables["ResponseInfo"].Rows[0]["Message"].ToString();
                }
            }
            return Message;
        }
        #endregion
        #region 修改登录密码
        /// <summary>
        /// Old and new passwords are both sent as typed, with no hashing on this side.
        /// </summary>
        public string PasswordEdit(string OldPassword, string NewPassword)
        {
            string Message = string.Empty;
            using (DataSet DataSetForRequest = new DataSet())
            {
                #region RequestInfo
                using (DataTable RequestInfo = new DataTable("RequestInfo"))
                {
                    RequestInfo.Rows.Add();
                    RequestInfo.AddColumnsAndFillValue("Action", MethodInfo.GetCurrentMethod().Name);
                    RequestInfo.AddColumnsAndFillValue("OldPassword", OldPassword);
                    RequestInfo.AddColumnsAndFillValue("NewPassword", NewPassword);
                    DataSetForRequest.Tables.Add(RequestInfo);
                }
                #endregion
                using (DataSet DataSetFromResponse = RequestAndGetResponse(DataSetForRequest))
                {
                    Message = DataSetFromResponse.Tables["ResponseInfo"].Rows[0]["Message"].ToString();
                }
            }
            return Message;
        }
        #endregion
        #endregion

        #region 数据
        #region 报价库
        #region 价格表
        /// <summary>
        /// Syncs three cached libraries with the server. It sends the cached version numbers and,
        /// for each library, replaces the cache whenever the server's number differs, whether newer
        /// or older. Worked: cached 4, 5, 2 against server 4, 7, 2 rewrites only the price category
        /// and price tables, stored as version 7.
        /// </summary>
        private string ProjectsAndPricesLibGet()
        {
            string Message = string.Empty;
            #region 比对缓存版本
            int ProjectLibVersion;
            int PriceLibVersion;
            int PubPriceLibVersion;
            // Versions are looked up under MasterUserIDCode, so a Login on this instance must have
            // set that code for the lookup to use the right account.
            Cache.GetCacheVersion(MasterUserIDCode, out ProjectLibVersion, out PriceLibVersion, out PubPriceLibVersion);
            #endregion

            using (DataSet RequestDataSet = new DataSet())
            {
                #region RequestInfo
                using (DataTable RequestInfo = new DataTable("RequestInfo"))
                {
                    RequestInfo.Rows.Add();
                    RequestInfo.AddColumnsAndFillValue("Action", MethodInfo.GetCurrentMethod().Name);
                    // The reply's matching field is CloudPrjectsLibVersion, read below; both names
                    // are used exactly as spelled.
                    RequestInfo.AddColumnsAndFillValue("PrjectsLibVersion", ProjectLibVersion);
                    RequestInfo.AddColumnsAndFillValue("PriceLibVersion", PriceLibVersion);
                    RequestInfo.AddColumnsAndFillValue("PubPriceLibVersion", PubPriceLibVersion);
                    RequestDataSet.Tables.Add(RequestInfo);
                }
                #endregion
                using (DataSet ResponseDataSet = RequestAndGetResponse(RequestDataSet))
                {
                    Message = ResponseDataSet.Tables["ResponseInfo"].Rows[0]["Message"].ToString();
                    #region 比对服务器版本
                    int CloudPrjectsLibVersion = ResponseDataSet.Tables["ResponseInfo"].Rows[0]["CloudPrjectsLibVersion"].ToInt32();
                    int CloudPriceLibVersion = ResponseDataSet.Tables["ResponseInfo"].Rows[0]["CloudPriceLibVersion"].ToInt32();
                    int CloudPubPriceLibVersion = ResponseDataSet.Tables["ResponseInfo"].Rows[0]["CloudPubPriceLibVersion"].ToInt32();

                    // Reply tables are read only for libraries whose versions differ, so a reply
                    // may leave out the other libraries' tables without failing here.
                    if (ProjectLibVersion != CloudPrjectsLibVersion)
                        Cache.SetProjects(ResponseDataSet.Tables["projects"], CloudPrjectsLibVersion);
                    // Category and item tables are replaced together under one version number.
                    if (PriceLibVersion != CloudPriceLibVersion)
                        Cache.SetPriceCategory(ResponseDataSet.Tables["pricecategory"], ResponseDataSet.Tables["price"], CloudPriceLibVersion);
                    // The public price library is handled the same way, with its own pair of
                    // tables and version.
                    if (PubPriceLibVersion != CloudPubPriceLibVersion)
                        Cache.SetPublicPriceCategory(ResponseDataSet.Tables["publicpricecategory"], ResponseDataSet.Tables["publicprice"], CloudPubPriceLibVersion);

                    #endregion
                }
            }
            return Message;
        }

        /// <summary>
        /// These three read straight from Cache with no server round trip. The public methods below
        /// run ProjectsAndPricesLibGet first.
        /// </summary>
        private DataTable PriceLibGetAllCategoryFromCache()
        {
            return Cache.GetPriceCategory();
        }

        private DataTable PriceLibGetAllItemsFromCache()
        {
            return Cache.GetPrice();
        }

        private DataTable ProjectLibGetFromCache()
        {
            return Cache.GetProjectLib();
        }
        #endregion
        /// <summary>
        /// Empties the local library cache through Cache.Clear. The next library read then syncs
        /// against whatever versions the cache reports.
        /// </summary>
        public void LocalCacheClear()
        {
            Cache.Clear();
        }
        #region 数据库
        #region 价格库分类
        /// <summary>
        /// One sync, then both tables come from the cache, so categories and items reflect the same
        /// sync.
        /// </summary>
        public string PriceLibCategorysAndItemsGet(out DataTable Category, out DataTable Items)
        {
            string Message = ProjectsAndPricesLibGet();
            Category = PriceLibGetAllCategoryFromCache();
            Items = PriceLibGetAllItemsFromCache();
            return Message;
        }
        /// <summary>
        /// Costs one server round trip for the version check even when the cache is already
        /// current.
        /// </summary>
        public string PriceLibCategorysGet(out DataTable Category)
        {
            string Message = ProjectsAndPricesLibGet();
            Category = PriceLibGetAllCategoryFromCache();
            return Message;
        }

        public string PriceLibCategorysGetByID(int ID, out DataTable Category)
        {
            DataTable CategoryAll;
            string Message = PriceLibCategorysGet(out CategoryAll);
            // Filters the synced categories on the ID column.
            DataRow[] Rows = (from a in CategoryAll.AsEnumerable() where a.ToInt32("ID") == ID select a).ToArray();
            // Anything other than exactly one match calls UserException.ThrowWithMessageBox.
            // CopyToDataTable itself throws on an empty row set.
            if (Rows.Length != 1) UserException.ThrowWithMessageBox("找不到该分类，可能已被删除。", UserException.ExceptionIcon.Error);
            Category = Rows.CopyToDataTable();
            return Message;
        }
        #endregion

        #region 价格库条目
        /// <summary>
        /// Every call makes a version check against the server before reading the cached items.
        /// </summary>
        public string PriceGetAllItems(out DataTable Price)
        {
            string Message = ProjectsAndPricesLibGet();
            Price = PriceLibGetAllItemsFromCache();
            return Message;
        }

        /// <summary>
        /// 传出施工项目条目
        /// </summary>
        /// <param name="Item">返回的施工项目条目</param>
        public string PriceGetItemByID(int ID, out DataTable Item)
        {
            // Delegates to the multi-ID lookup with one ID and requires exactly one resulting row.
            string Message = PriceGetItemByIDs(new int[] { ID }, out Item);
            if (Item.Rows.Count != 1) //可能在本地，把该施工项目删除了，而没有提交服务器
                UserException.ThrowWithMessageBox("找不到该施工项目，可能已被删除。", UserException.ExceptionIcon.Error);

            return Message;
        }

        public string PriceGetItemByIDs(int[] IDs, out DataTable Item)
        {
            // Starts from the full item table and narrows it. Contains over IDs means duplicate
            // IDs do not duplicate rows. Worked: IDs 3, 3 and 8, with only 3 present, give one
            // row.
            string Message = PriceGetAllItems(out Item);
            DataRow[] Rows = (from a in Item.AsEnumerable() where IDs.Contains(a.ToInt32("ID")) select a).ToArray();
            // CopyToDataTable throws on an empty row set, so the no-match case clears the full
            // table instead. The caller then gets its columns with zero rows.
            if (Rows.Length != 0)
                Item = Rows.CopyToDataTable();
            else
                Item.Clear();

            return Message;
        }

        public string PriceGetItemByKey(string Key, out DataTable Item)
        {
            DataTable Price;
            string Message = PriceGetAllItems(out Price);
            // Clone copies columns only, so with no match the caller still gets an empty table of
            // the right shape.
            Item = Price.Clone();

            // DBNull in deleted counts as not deleted; only a true value excludes a row. The
            // second filter uses String.Contains, which is ordinal and case-sensitive, and an
            // empty Key matches every remaining row. Worked: Key ab matches code xab1 but not
            // XAB1.
            DataRow[] Rows = (from a in Price.AsEnumerable()
                              where a["deleted"] == DBNull.Value || !a["deleted"].ToBool()
                              select a).ToArray();
            //注意要过滤掉已删除条目
            Rows = (from a in Rows
                    where a["pricecode"].ToString().Contains(Key) || a["pricename"].ToString().Contains(Key) || a["brand"].ToString().Contains(Key) || a["guige"].ToString().Contains(Key)
                    select a).ToArray();
            if (Rows.Length != 0)
                Item = Rows.CopyToDataTable();
            // The cache-provided table is disposed once the matching rows have been copied out.
            Price.Dispose();
            return Message;
        }

        /// <summary>
        /// The server creates the item under ParentID with its default formula. Only the new ID
        /// comes back, and the cache waits for the next sync.
        /// </summary>
        public string PriceAddNewWithDefaultFormula(int ParentID, out int NewID)
        {
            string Message = string.Empty;
            using (DataSet DataSetForRequest = new DataSet())
            {
                #region RequestInfo
                using (DataTable RequestInfo = new DataTable("RequestInfo"))
                {
                    RequestInfo.Rows.Add();
                    RequestInfo.AddColumnsAndFillValue("Action", MethodInfo.GetCurrentMethod().Name);
                    RequestInfo.AddColumnsAndFillValue("ParentID", ParentID);
                    DataSetForRequest.Tables.Add(RequestInfo);
                }
                #endregion

                using (DataSet ResponseDataSet = RequestAndGetResponse(DataSetForRequest))
                {
                    Message = ResponseDataSet.Tables["ResponseInfo"].Rows[0]["Message"].ToString();
                    NewID = ResponseDataSet.Tables["ResponseInfo"].Rows[0]["NewID"].ToInt32();
                }
            }
            return Message;
        }

        /// <summary>
        /// The caller's Price table travels beside RequestInfo and is detached after serialising.
        /// </summary>
        public string PriceAddNew(int ParentID, DataTable Price, out int NewID)
        {
            string Message = string.Empty;
            using (DataSet DataSetForRequest = new DataSet())
            {
                #region RequestInfo
                using (DataTable RequestInfo = new DataTable("RequestInfo"))
                {
                    RequestInfo.Rows.Add();
                    RequestInfo.AddColumnsAndFillValue("Action", MethodInfo.GetCurrentMethod().Name);
                    RequestInfo.AddColumnsAndFillValue("ParentID", ParentID);
                    DataSetForRequest.Tables.Add(RequestInfo);
                }
                #endregion
                DataSetForRequest.Tables.Add(Price);
                using (DataSet DataSetFromResponse = RequestAndGetResponse(DataSetForRequest))
                {
                    Message = DataSetFromResponse.Tables["ResponseInfo"].Rows[0]["Message"].ToString();
                    NewID = DataSetFromResponse.Tables["ResponseInfo"].Rows[0]["NewID"].ToInt32();
                }
            }
            return Message;
        }

        /// <summary>
        /// Sends ID in RequestInfo and the edited row data as an attached table.
        /// </summary>
        public string PriceEdit(int ID, DataTable Price)
        {
            string Message = string.Empty;
            using (DataSet DataSetForRequest = new DataSet())
            {
                #region RequestInfo
                using (DataTable RequestInfo = new DataTable("RequestInfo"))
                {
                    RequestInfo.Rows.Add();
                    RequestInfo.AddColumnsAndFillValue("Action", MethodInfo.GetCurrentMethod().Name);
                    RequestInfo.AddColumnsAndFillValue("ID", ID);
                    DataSetForRequest.Tables.Add(RequestInfo);
                }
                #endregion
                DataSetForRequest.Tables.Add(Price);
                using (DataSet DataSetFromResponse = RequestAndGetResponse(DataSetForRequest))
                {
                    Message = DataSetFromResponse.Tables["ResponseInfo"].Rows[0]["Message"].ToString();
                }
            }
            return Message;
        }

        /// <summary>
        /// PriceRemoveByIDs and PriceDeleteByIDs send the same payload, an IDs array; only the
        /// method name, sent as Action, tells them apart.
        /// </summary>
        public string PriceRemoveByIDs(int[] IDs)
        {
            string Message = string.Empty;
            using (DataSet DataSetForRequest = new DataSet())
            {
                #region RequestInfo
                using (DataTable RequestInfo = new DataTable("RequestInfo"))
                {
                    RequestInfo.Rows.Add();
                    RequestInfo.AddColumnsAndFillValue("Action", MethodInfo.GetCurrentMethod().Name);
                    RequestInfo.AddColumnsAndFillValue("IDs", IDs);
                    DataSetForRequest.Tables.Add(RequestInfo);
                }
                #endregion

                using (DataSet DataSetFromResponse = RequestAndGetResponse(DataSetForRequest))
                {
                    Message = DataSetFromResponse.Tables["ResponseInfo"].Rows[0]["Message"].ToString();
                }
            }
            return Message;
        }

        public string PriceDeleteByIDs(int[] IDs)
        {
            string Message = string.Empty;
            using (DataSet DataSetForRequest = new DataSet())
            {
                #region RequestInfo
                using (DataTable RequestInfo = new DataTable("RequestInfo"))
                {
                    RequestInfo.Rows.Add();
                    RequestInfo.AddColumnsAndFillValue("Action", MethodInfo.GetCurrentMethod().Name);
                    RequestInfo.AddColumnsAndFillValue("IDs", IDs);
                    DataSetForRequest.Tables.Add(RequestInfo);
                }
                #endregion
                using (DataSet DataSetFromResponse = RequestAndGetResponse(DataSetForRequest))
                {
                    Message = DataSetFromResponse.Tables["ResponseInfo"].Rows[0]["Message"].ToString();
                }
            }
            return Message;
        }

        /// <summary>
        /// Sends item IDs plus the target category DesCategoryID. PriceLibRecycleCopy below differs
        /// only in its Action.
        /// </summary>
        public string PriceLibRecycleRestore(int[] IDs, int DesCategoryID)
        {
            string Message = string.Empty;
            using (DataSet RequestDataSet = new DataSet())
            {
                #region RequestInfo
                using (DataTable RequestInfo = new DataTable("RequestInfo"))
                {
                    RequestInfo.Rows.Add();
                    RequestInfo.AddColumnsAndFillValue("Action", MethodInfo.GetCurrentMethod().Name);
                    RequestInfo.AddColumnsAndFillValue("IDs", IDs);
                    RequestInfo.AddColumnsAndFillValue("DesCategoryID", DesCategoryID);
                    RequestDataSet.Tables.Add(RequestInfo);
                }
                #endregion
                using (DataSet ResponseDataSet = RequestAndGetResponse(RequestDataSet))
                {
                    Message = ResponseDataSet.Tables["ResponseInfo"].Rows[0]["Message"].ToString();
                }
            }
            return Message;
        }
        public string PriceLibRecycleCopy(int[] IDs, int DesCategoryID)
        {
            string Message = string.Empty;
            using (DataSet RequestDataSet = new DataSet())
            {
                #region RequestInfo
                using (DataTable RequestInfo = new DataTable("RequestInfo"))
                {
                    RequestInfo.Rows.Add();
                    RequestInfo.AddColumnsAndFillValue("Action", MethodInfo.GetCurrentMethod().Name);
                    RequestInfo.AddColumnsAndFillValue("IDs", IDs);
                    RequestInfo.AddColumnsAndFillValue("DesCategoryID", DesCategoryID);
                    RequestDataSet.Tables.Add(RequestInfo);
                }
                #endregion
                using (DataSet ResponseDataSet = RequestAndGetResponse(RequestDataSet))
                {
                    Message = ResponseDataSet.Tables["ResponseInfo"].Rows[0]["Message"].ToString();
                }
            }
            return Message;
        }
        #endregion

        #region 价格库分类
        /// <summary>
        /// The category fields go as RequestInfo columns, not as a table, and NewID comes back as
        /// an int.
        /// </summary>
        public string PriceCategoryAddNew(int ParentID, string Name, string Code, string InternalRemark, out int NewID)
        {
            string Message = string.Empty;
            using (DataSet DataSetForRequest = new DataSet())
            {
                #region RequestInfo
                using (DataTable RequestInfo = new DataTable("RequestInfo"))
                {
                    RequestInfo.Rows.Add();
                    RequestInfo.AddColumnsAndFillValue("Action", MethodInfo.GetCurrentMethod().Name);
                    RequestInfo.AddColumnsAndFillValue("ParentID", ParentID);
                    RequestInfo.AddColumnsAndFillValue("Name", Name);
                    RequestInfo.AddColumnsAndFillValue("Code", Code);
                    RequestInfo.AddColumnsAndFillValue("InternalRemark", InternalRemark);
                    DataSetForRequest.Tables.Add(RequestInfo);
                }
                #endregion
                using (DataSet DataSetFromResponse = RequestAndGetResponse(DataSetForRequest))
                {
                    Message = DataSetFromResponse.Tables["ResponseInfo"].Rows[0]["Message"].ToString();
                    NewID = DataSetFromResponse.Tables["ResponseInfo"].Rows[0]["NewID"].ToInt32();
                }
            }
            return Message;
        }

        /// <summary>
        /// Sends ID in RequestInfo and the edited category as an attached table under its current
        /// name.
        /// </summary>
        public string PriceCategoryEdit(int ID, DataTable Category)
        {
            string Message = string.Empty;
            using (DataSet DataSetForRequest = new DataSet())
            {
                #region RequestInfo
                using (DataTable RequestInfo = new DataTable("RequestInfo"))
                {
                    RequestInfo.Rows.Add();
                    RequestInfo.AddColumnsAndFillValue("Action", MethodInfo.GetCurrentMethod().Name);
                    RequestInfo.AddColumnsAndFillValue("ID", ID);
                    DataSetForRequest.Tables.Add(RequestInfo);
                }
                #endregion
                DataSetForRequest.Tables.Add(Category);
                using (DataSet DataSetFromResponse = RequestAndGetResponse(DataSetForRequest))
                {
                    Message = DataSetFromResponse.Tables["ResponseInfo"].Rows[0]["Message"].ToString();
                }
            }
            return Message;
        }

        /// <summary>
        /// Only the category ID is sent.
        /// </summary>
        public string PriceCategoryRemove(int CategoryID)
        {
            string Message = string.Empty;
            using (DataSet DataSetForRequest = new DataSet())
            {
                #region RequestInfo
                using (DataTable RequestInfo = new DataTable("RequestInfo"))
                {
                    RequestInfo.Rows.Add();
                    RequestInfo.AddColumnsAndFillValue("Action", MethodInfo.GetCurrentMethod().Name);
                    RequestInfo.AddColumnsAndFillValue("CategoryID", CategoryID);
                    DataSetForRequest.Tables.Add(RequestInfo);
                }
                #endregion
                using (DataSet DataSetFromResponse = RequestAndGetResponse(DataSetForRequest))
                {
                    Message = DataSetFromResponse.Tables["ResponseInfo"].Rows[0]["Message"].ToString();
                }
            }
            return Message;
        }

        /// <summary>
        /// Builds option lists only from the cache without syncing, so they reflect whatever the
        /// last library read stored.
        /// </summary>
        public void PriceGetOptions(out string[] Brands, out string[] GuiGe, out string[] Unit, out string[] GongZhong)
        {
            using (DataTable Price = PriceLibGetAllItemsFromCache())
            {
                // Each list starts with the distinct values of one column, with DBNull counted as
                // an empty string.
                List<string> brands = (from a in Price.AsEnumerable() select a["brand"].ToString()).Distinct().ToList();
                List<string> guiges = (from a in Price.AsEnumerable() select a["guige"].ToString()).Distinct().ToList();
                List<string> units = (from a in Price.AsEnumerable() select a["unit"].ToString()).Distinct().ToList();
                List<string> gongzhongs = (from a in Price.AsEnumerable() select a["gongzhong"].ToString()).Distinct().ToList(); ;
                // The fixed unit names are appended after the values taken from the data, without
                // another Distinct pass.
                units.Add("米");
                units.Add("平米");
                units.Add("立方米");
                units.Add("件");
                units.Add("个");
                units.Add("套");
                // The work-type list also gets an empty entry ahead of its fixed names.
                gongzhongs.Add("");
                gongzhongs.Add("木工");
                gongzhongs.Add("水电工");
                gongzhongs.Add("油漆工");
                gongzhongs.Add("泥瓦工");
                gongzhongs.Add("机械工");
                gongzhongs.Add("搬运工");
                gongzhongs.Add("清洁工");
                gongzhongs.Add("特殊工");
                gongzhongs.Add("杂工");
                gongzhongs.Add("多工种");
                gongzhongs.Add("主材");
                gongzhongs.Add("辅材");
                gongzhongs.Add("家具");
                gongzhongs.Add("家电");
                gongzhongs.Add("代购");
                gongzhongs.Add("其他");
                Brands = brands.ToArray();
                GuiGe = guiges.ToArray();
                Unit = units.ToArray();
                GongZhong = gongzhongs.ToArray();
            }
        }

        /// <summary>
        /// NewID is declared long but read with ToInt32, so its value always stays within int
        /// range.
        /// </summary>
        public string PriceLibImport(int ParentID, DataTable Price, out long NewID)
        {
            string Message = string.Empty;
            using (DataSet DataSetForRequest = new DataSet())
            {
                #region RequestInfo
                using (DataTable RequestInfo = new DataTable("RequestInfo"))
                {
                    RequestInfo.Rows.Add();
                    RequestInfo.AddColumnsAndFillValue("Action", MethodInfo.GetCurrentMethod().Name);
                    RequestInfo.AddColumnsAndFillValue("ParentID", ParentID);
                    DataSetForRequest.Tables.Add(RequestInfo);
                }
                #endregion
                DataSetForRequest.Tables.Add(Price);
                using (DataSet DataSetFromResponse = RequestAndGetResponse(DataSetForRequest))
                {
                    Message = DataSetFromResponse.Tables["ResponseInfo"].Rows[0]["Message"].ToString();
                    NewID = DataSetFromResponse.Tables["ResponseInfo"].Rows[0]["NewID"].ToInt32();
                }
            }

            return Message;
        }

        /// <summary>
        /// Only source and target category IDs are sent; the copied category's new ID comes back.
        /// </summary>
        public string PriceCategoryCopy(int SrcID, int DesID, out int NewCategoryID)
        {
            string Message = string.Empty;
            using (DataSet RequestDataSet = new DataSet())
            {
                #region RequestInfo
                using (DataTable RequestInfo = new DataTable("RequestInfo"))
                {
                    RequestInfo.Rows.Add();
                    RequestInfo.AddColumnsAndFillValue("Action", MethodInfo.GetCurrentMethod().Name);
                    RequestInfo.AddColumnsAndFillValue("SrcID", SrcID);
                    RequestInfo.AddColumnsAndFillValue("DesID", DesID);
                    RequestDataSet.Tables.Add(RequestInfo);
                }
                #endregion
                using (DataSet ResponseDataSet = RequestAndGetResponse(RequestDataSet))
                {
                    Message = ResponseDataSet.Tables["ResponseInfo"].Rows[0]["Message"].ToString();
                    NewCategoryID = ResponseDataSet.Tables["ResponseInfo"].Rows[0]["NewCategoryID"].ToInt32();
                }
            }
            return Message;
        }

        /// <summary>
        /// Category and Price both join one request set, so they need different TableNames. A
        /// DataSet cannot hold two tables with the same name.
        /// </summary>
        public string PriceCopyCategoryFromLocal(int SrcCategoryID, int DesCategoryID, DataTable Category, DataTable Price, out int NewCategoryID)
        {
            string Message = string.Empty;
            using (DataSet RequestDataSet = new DataSet())
            {
                #region RequestInfo
                using (DataTable RequestInfo = new DataTable("RequestInfo"))
                {
                    RequestInfo.Rows.Add();
                    RequestInfo.AddColumnsAndFillValue("Action", MethodInfo.GetCurrentMethod().Name);
                    RequestInfo.AddColumnsAndFillValue("SrcCategoryID", SrcCategoryID);
                    RequestInfo.AddColumnsAndFillValue("DesCategoryID", DesCategoryID);
                    RequestDataSet.Tables.Add(RequestInfo);
                }
                #endregion
                RequestDataSet.Tables.Add(Category);
                RequestDataSet.Tables.Add(Price);
                using (DataSet ResponseDataSet = RequestAndGetResponse(RequestDataSet))
                {
                    Message = ResponseDataSet.Tables["ResponseInfo"].Rows[0]["Message"].ToString();
                    NewCategoryID = ResponseDataSet.Tables["ResponseInfo"].Rows[0]["NewCategoryID"].ToInt32();
                }
            }
            return Message;
        }

        /// <summary>
        /// Several source item IDs go out, and a single NewPriceID comes back.
        /// </summary>
        public string PriceLibCopyPrice(int[] SrcPriceIDs, int DesCategoryID, out int NewPriceID)
        {
            string Message = string.Empty;
            using (DataSet RequestDataSet = new DataSet())
            {
                #region RequestInfo
                using (DataTable RequestInfo = new DataTable("RequestInfo"))
                {
                    RequestInfo.Rows.Add();
                    RequestInfo.AddColumnsAndFillValue("Action", MethodInfo.GetCurrentMethod().Name);
                    RequestInfo.AddColumnsAndFillValue("SrcPriceIDs", SrcPriceIDs);
                    RequestInfo.AddColumnsAndFillValue("DesCategoryID", DesCategoryID);
                    RequestDataSet.Tables.Add(RequestInfo);
                }
                #endregion
                using (DataSet ResponseDataSet = RequestAndGetResponse(RequestDataSet))
                {
                    Message = ResponseDataSet.Tables["ResponseInfo"].Rows[0]["Message"].ToString();
                    NewPriceID = ResponseDataSet.Tables["ResponseInfo"].Rows[0]["NewPriceID"].ToInt32();
                }
            }
            return Message;
        }

        /// <summary>
        /// Sends source and target category IDs; the cache sees the change only at the next sync.
        /// </summary>
        public string PriceLibCategoryCut(int SrcCategoryID, int DesCategoryID)
        {
            string Message = string.Empty;
            using (DataSet RequestDataSet = new DataSet())
            {
                #region RequestInfo
                using (DataTable RequestInfo = new DataTable("RequestInfo"))
                {
                    RequestInfo.Rows.Add();
                    RequestInfo.AddColumnsAndFillValue("Action", MethodInfo.GetCurrentMethod().Name);
                    RequestInfo.AddColumnsAndFillValue("SrcCategoryID", SrcCategoryID);
                    RequestInfo.AddColumnsAndFillValue("DesCategoryID", DesCategoryID);
                    RequestDataSet.Tables.Add(RequestInfo);
                }
                #endregion
                using (DataSet ResponseDataSet = RequestAndGetResponse(RequestDataSet))
                {
                    Message = ResponseDataSet.Tables["ResponseInfo"].Rows[0]["Message"].ToString();
                }
            }
            return Message;
        }

        public string PriceLibPriceCut(int[] SrcPriceIDs, int DesCategoryID)
        {
            string Message = string.Empty;
            using (DataSet RequestDataSet = new DataSet())
            {
                #region RequestInfo
                using (DataTable RequestInfo = new DataTable("RequestInfo"))
                {
                    RequestInfo.Rows.Add();
                    RequestInfo.AddColumnsAndFillValue("Action", MethodInfo.GetCurrentMethod().Name);
                    RequestInfo.AddColumnsAndFillValue("SrcPriceIDs", SrcPriceIDs);
                    RequestInfo.AddColumnsAndFillValue("DesCategoryID", DesCategoryID);
                    RequestDataSet.Tables.Add(RequestInfo);
                }
                #endregion
                using (DataSet ResponseDataSet = RequestAndGetResponse(RequestDataSet))
                {
                    Message = ResponseDataSet.Tables["ResponseInfo"].Rows[0]["Message"].ToString();
                }
            }
            return Message;
        }

        /// <summary>
        /// The two IDs are sent as a pair; no ordering logic runs on the client.
        /// </summary>
        public string PriceLibPriceMove(int ID1, int ID2)
        {
            string Message = string.Empty;
            using (DataSet RequestDataSet = new DataSet())
            {
                #region RequestInfo
                using (DataTable RequestInfo = new DataTable("RequestInfo"))
                {
                    RequestInfo.Rows.Add();
                    RequestInfo.AddColumnsAndFillValue("Action", MethodInfo.GetCurrentMethod().Name);
                    RequestInfo.AddColumnsAndFillValue("ID1", ID1);
                    RequestInfo.AddColumnsAndFillValue("ID2", ID2);
                    RequestDataSet.Tables.Add(RequestInfo);
                }
                #endregion
                using (DataSet ResponseDataSet = RequestAndGetResponse(RequestDataSet))
                {
                    Message = ResponseDataSet.Tables["ResponseInfo"].Rows[0]["Message"].ToString();
                }
            }
            return Message;
        }

        public string PriceLibCategoryMove(int ID1, int ID2)
        {
            string Message = string.Empty;
            using (DataSet RequestDataSet = new DataSet())
            {
                #region RequestInfo
                using (DataTable RequestInfo = new DataTable("RequestInfo"))
                {
                    RequestInfo.Rows.Add();
                    RequestInfo.AddColumnsAndFillValue("Action", MethodInfo.GetCurrentMethod().Name);
                    RequestInfo.AddColumnsAndFillValue("ID1", ID1);
                    RequestInfo.AddColumnsAndFillValue("ID2", ID2);
                    RequestDataSet.Tables.Add(RequestInfo);
                }
                #endregion
                using (DataSet ResponseDataSet = RequestAndGetResponse(RequestDataSet))
                {
                    Message = ResponseDataSet.Tables["ResponseInfo"].Rows[0]["Message"].ToString();
                }
            }
            return Message;
        }
        /// <summary>
        /// Both caller tables are renamed for good before sending. Without distinct names, the
        /// second Tables.Add would throw, since a DataSet cannot hold two tables with the same
        /// name.
        /// </summary>
        public string PriceLibBatchUpdate(int ParentID, DataTable NewRows, DataTable EditedRows, int[] DeletedIDs, int[] IDsSort, out int NewID)
        {
            #region T自动批量更新
            NewRows.TableName = "NewRows";
            EditedRows.TableName = "EditedRows";
            #endregion
            string Message = string.Empty;

            //建立请求链接
            using (DataSet DataSetForRequest = new DataSet())
            {
                #region RequestInfo
                using (DataTable RequestInfo = new DataTable("RequestInfo"))
                {
                    RequestInfo.Rows.Add();
                    RequestInfo.AddColumnsAndFillValue("Action", MethodInfo.GetCurrentMethod().Name);
                    RequestInfo.AddColumnsAndFillValue("ParentID", ParentID);
                    // DeletedIDs and IDsSort travel as array values in RequestInfo columns beside
                    // ParentID.
                    RequestInfo.AddColumnsAndFillValue("DeletedIDs", DeletedIDs);
                    RequestInfo.AddColumnsAndFillValue("IDsSort", IDsSort);
                    DataSetForRequest.Tables.Add(RequestInfo);
                }
                #endregion

                DataSetForRequest.Tables.Add(NewRows);
                DataSetForRequest.Tables.Add(EditedRows);

                using (DataSet DataSetFromResponse = RequestAndGetResponse(DataSetForRequest))
                {
                    Message = DataSetFromResponse.Tables["ResponseInfo"].Rows[0]["Message"].ToString();
                    NewID = DataSetFromResponse.Tables["ResponseInfo"].Rows[0]["NewID"].ToInt32();
                }
            }
            return Message;
        }
        #endregion

        #region 区域名称：Misc.AreaNameOptions改为云端存储，本地不存档
        /// <summary>
        /// Only the name is sent, and no ID comes back from this call.
        /// </summary>
        public string AreaAddNew(string Name)
        {
            string Message = string.Empty;
            using (DataSet DataSetForRequest = new DataSet())
            {
                #region RequestInfo
                using (DataTable RequestInfo = new DataTable("RequestInfo"))
                {
                    RequestInfo.Rows.Add();
                    RequestInfo.AddColumnsAndFillValue("Action", MethodInfo.GetCurrentMethod().Name);
                    RequestInfo.AddColumnsAndFillValue("Name", Name);
                    DataSetForRequest.Tables.Add(RequestInfo);
                }
                #endregion
                using (DataSet DataSetFromResponse = RequestAndGetResponse(DataSetForRequest))
                {
                    Message = DataSetFromResponse.Tables["ResponseInfo"].Rows[0]["Message"].ToString();
                }
            }
            return Message;
        }

        public string AreaEdit(int ID, string Name)
        {
            string Message = string.Empty;
            using (DataSet DataSetForRequest = new DataSet())
            {
                #region RequestInfo
                using (DataTable RequestInfo = new DataTable("RequestInfo"))
                {
                    RequestInfo.Rows.Add();
                    RequestInfo.AddColumnsAndFillValue("Action", MethodInfo.GetCurrentMethod().Name);
                    RequestInfo.AddColumnsAndFillValue("ID", ID);
                    RequestInfo.AddColumnsAndFillValue("Name", Name);
                    DataSetForRequest.Tables.Add(RequestInfo);
                }
                #endregion
                using (DataSet DataSetFromResponse = RequestAndGetResponse(DataSetForRequest))
                {
                    Message = DataSetFromResponse.Tables["ResponseInfo"].Rows[0]["Message"].ToString();
                }
            }
            return Message;
        }

        /// <summary>
        /// Returns the reply's own userareaname table, not a copy. It still belongs to the reply
        /// set, so adding it to another DataSet throws unless it is copied first.
        /// </summary>
        public string AreaGet(out DataTable Area)
        {
            string Message = string.Empty;
            using (DataSet DataSetForRequest = new DataSet())
            {
                #region RequestInfo
                using (DataTable RequestInfo = new DataTable("RequestInfo"))
                {
                    RequestInfo.Rows.Add();
                    RequestInfo.AddColumnsAndFillValue("Action", MethodInfo.GetCurrentMethod().Name);
                    DataSetForRequest.Tables.Add(RequestInfo);
                }
                #endregion
                using (DataSet DataSetFromResponse = RequestAndGetResponse(DataSetForRequest))
                {
                    Message = DataSetFromResponse.Tables["ResponseInfo"].Rows[0]["Message"].ToString();
                    Area = DataSetFromResponse.Tables["userareaname"];
                }
            }
            return Message;
        }

        public string AreaRemove(int ID)
        {
            string Message = string.Empty;
            using (DataSet DataSetForRequest = new DataSet())
            {
                #region RequestInfo
                using (DataTable RequestInfo = new DataTable("RequestInfo"))
                {
                    RequestInfo.Rows.Add();
                    RequestInfo.AddColumnsAndFillValue("Action", MethodInfo.GetCurrentMethod().Name);
                    RequestInfo.AddColumnsAndFillValue("ID", ID);
                    DataSetForRequest.Tables.Add(RequestInfo);
                }
                #endregion
                using (DataSet DataSetFromResponse = RequestAndGetResponse(DataSetForRequest))
                {
                    Message = DataSetFromResponse.Tables["ResponseInfo"].Rows[0]["Message"].ToString();
                }
            }
            return Message;
        }
        #endregion
        #endregion

        #region 项目库
        /// <summary>
        /// One sync, then the project list is read from the cache.
        /// </summary>
        public string ProjectLibGet(out DataTable Project)
        {
            string Message = ProjectsAndPricesLibGet();
            Project = ProjectLibGetFromCache();
            return Message;
        }

        /// <summary>
        /// Every output defaults to an empty array, so callers get usable arrays even when the
        /// cache returns null. Otherwise each list holds the distinct values of one column, sorted
        /// by the default string comparer.
        /// </summary>
        public void ProjectLibOptionsGet(out string[] Designers, out string[] GongZhang, out string[] JianLi, out string[] HuXing, out string[] FengGe)
        {
            Designers = new string[] { };
            GongZhang = new string[] { };
            JianLi = new string[] { };
            HuXing = new string[] { };
            FengGe = new string[] { };
            using (DataTable projectlib = ProjectLibGetFromCache())
            {
                if (projectlib != null)
                {
                    Designers = (from a in projectlib.AsEnumerable()
                                 select a["shejishi"].ToString()).Distinct().OrderBy(a => a).ToArray();
                    GongZhang = (from a in projectlib.AsEnumerable()
                                 select a["fuzegongchang"].ToString()).Distinct().OrderBy(a => a).ToArray();
                    JianLi = (from a in projectlib.AsEnumerable()
                              select a["fuzejianli"].ToString()).Distinct().OrderBy(a => a).ToArray();
                    HuXing = (from a in projectlib.AsEnumerable()
                              select a["huxing"].ToString()).Distinct().OrderBy(a => a).ToArray();
                    FengGe = (from a in projectlib.AsEnumerable()
                              select a["zhuangxiufengge"].ToString()).Distinct().OrderBy(a => a).ToArray();
                }
            }
        }

        /// <summary>
        /// The first projects row carries four byte-array columns that ToDataTable unpacks. A
        /// DBNull in any of them makes the byte[] cast throw, and an empty projects table fails at
        /// Rows[0].
        /// </summary>
        public string ProjectGetByID(int ID, out DataTable Project, out DataTable Detail, out DataTable Formula, out DataTable Paymentterm, out DataTable MoneyInOut)
        {
            string Message = string.Empty;
            using (DataSet DataSetForRequest = new DataSet())
            {
                #region RequestInfo
                using (DataTable RequestInfo = new DataTable("RequestInfo"))
                {
                    RequestInfo.Rows.Add();
                    RequestInfo.AddColumnsAndFillValue("Action", MethodInfo.GetCurrentMethod().Name);
                    RequestInfo.AddColumnsAndFillValue("ID", ID);
                    DataSetForRequest.Tables.Add(RequestInfo);
                }
                #endregion
                using (DataSet DataSetFromResponse = RequestAndGetResponse(DataSetForRequest))
                {
                    Message = DataSetFromResponse.Tables["ResponseInfo"].Rows[0]["Message"].ToString();
                    Project = DataSetFromResponse.Tables["projects"];
                    Detail = ((byte[])Project.Rows[0]["detail"]).ToDataTable();
                    Formula = ((byte[])Project.Rows[0]["formulatable"]).ToDataTable();
                    Paymentterm = ((byte[])Project.Rows[0]["paymentterm"]).ToDataTable();
                    MoneyInOut = ((byte[])Project.Rows[0]["moneyinout"]).ToDataTable();
                }
            }
            return Message;
        }

        /// <summary>
        /// Both outputs are the reply's own tables, still attached to the reply set rather than
        /// copied.
        /// </summary>
        public string ProjectShareSettingGet(int ID, out DataTable Project, out DataTable ChildUser)
        {
            string Message = string.Empty;
            using (DataSet DataSetForRequest = new DataSet())
            {
                #region RequestInfo
                using (DataTable RequestInfo = new DataTable("RequestInfo"))
                {
                    RequestInfo.Rows.Add();
                    RequestInfo.AddColumnsAndFillValue("Action", MethodInfo.GetCurrentMethod().Name);
                    RequestInfo.AddColumnsAndFillValue("ID", ID);
                    DataSetForRequest.Tables.Add(RequestInfo);
                }
                #endregion
                using (DataSet DataSetFromResponse = RequestAndGetResponse(DataSetForRequest))
                {
                    Message = DataSetFromResponse.Tables["ResponseInfo"].Rows[0]["Message"].ToString();
                    Project = DataSetFromResponse.Tables["projects"];
                    ChildUser = DataSetFromResponse.Tables["childrenuser"];
                }
            }
            return Message;
        }

        /// <summary>
        /// The three permission arguments are byte arrays sent unchanged, next to the project and
        /// owner IDs.
        /// </summary>
        public string ProjectShareSettingSave(int ID, int OwnerChildUserID, byte[] AllowOpen, byte[] AllowEdit, byte[] AllowPrint)
        {
            string Message = string.Empty;
            using (DataSet DataSetForRequest = new DataSet())
            {
                #region RequestInfo
                using (DataTable RequestInfo = new DataTable("RequestInfo"))
                {
                    RequestInfo.Rows.Add();
                    RequestInfo.AddColumnsAndFillValue("Action", MethodInfo.GetCurrentMethod().Name);
                    RequestInfo.AddColumnsAndFillValue("ID", ID);
                    RequestInfo.AddColumnsAndFillValue("OwnerChildUserID", OwnerChildUserID);
                    RequestInfo.AddColumnsAndFillValue("AllowOpen", AllowOpen);
                    RequestInfo.AddColumnsAndFillValue("AllowEdit", AllowEdit);
                    RequestInfo.AddColumnsAndFillValue("AllowPrint", AllowPrint);
                    DataSetForRequest.Tables.Add(RequestInfo);
                }
                #endregion
                using (DataSet DataSetFromResponse = RequestAndGetResponse(DataSetForRequest))
                {
                    Message = DataSetFromResponse.Tables["ResponseInfo"].Rows[0]["Message"].ToString();
                }
            }
            return Message;
        }

        /// <summary>
        /// Several project IDs go out, and one NewID comes back.
        /// </summary>
        public string ProjectCopy(int[] IDs, out int NewID)
        {
            string Message = string.Empty;
            using (DataSet DataSetForRequest = new DataSet())
            {
                #region RequestInfo
                using (DataTable RequestInfo = new DataTable("RequestInfo"))
                {
                    RequestInfo.Rows.Add();
                    RequestInfo.AddColumnsAndFillValue("Action", MethodInfo.GetCurrentMethod().Name);
                    RequestInfo.AddColumnsAndFillValue("IDs", IDs);
                    DataSetForRequest.Tables.Add(RequestInfo);
                }
                #endregion
                using (DataSet DataSetFromResponse = RequestAndGetResponse(DataSetForRequest))
                {
                    Message = DataSetFromResponse.Tables["ResponseInfo"].Rows[0]["Message"].ToString();
                    NewID = DataSetFromResponse.Tables["ResponseInfo"].Rows[0]["NewID"].ToInt32();
                }
            }
            return Message;
        }

        /// <summary>
        /// Remove, Restore and Delete send the same payload, an array of project IDs; only the
        /// Action name tells them apart.
        /// </summary>
        public string ProjectRemove(int[] IDs)
        {
            string Message = string.Empty;
            using (DataSet DataSetForRequest = new DataSet())
            {
                #region RequestInfo
                using (DataTable RequestInfo = new DataTable("RequestInfo"))
                {
                    RequestInfo.Rows.Add();
                    RequestInfo.AddColumnsAndFillValue("Action", MethodInfo.GetCurrentMethod().Name);
                    RequestInfo.AddColumnsAndFillValue("IDs", IDs);
                    DataSetForRequest.Tables.Add(RequestInfo);
                }
                #endregion
                using (DataSet DataSetFromResponse = RequestAndGetResponse(DataSetForRequest))
                {
                    Message = DataSetFromResponse.Tables["ResponseInfo"].Rows[0]["Message"].ToString();
                }
            }
            return Message;
        }

        public string ProjectRestore(int[] IDs)
        {
            string Message = string.Empty;
            using (DataSet DataSetForRequest = new DataSet())
            {
                #region RequestInfo
                using (DataTable RequestInfo = new DataTable("RequestInfo"))
                {
                    RequestInfo.Rows.Add();
                    RequestInfo.AddColumnsAndFillValue("Action", MethodInfo.GetCurrentMethod().Name);
                    RequestInfo.AddColumnsAndFillValue("IDs", IDs);
                    DataSetForRequest.Tables.Add(RequestInfo);
                }
                #endregion
                using (DataSet DataSetFromResponse = RequestAndGetResponse(DataSetForRequest))
                {
                    Message = DataSetFromResponse.Tables["ResponseInfo"].Rows[0]["Message"].ToString();
                }
            }
            return Message;

        }

        public string ProjectDelete(int[] IDs)
        {
            string Message = string.Empty;
            using (DataSet DataSetForRequest = new DataSet())
            {
                #region RequestInfo
                using (DataTable RequestInfo = new DataTable("RequestInfo"))
                {
                    RequestInfo.Rows.Add();
                    RequestInfo.AddColumnsAndFillValue("Action", MethodInfo.GetCurrentMethod().Name);
                    RequestInfo.AddColumnsAndFillValue("IDs", IDs);
                    DataSetForRequest.Tables.Add(RequestInfo);
                }
                #endregion
                using (DataSet DataSetFromResponse = RequestAndGetResponse(DataSetForRequest))
                {
                    Message = DataSetFromResponse.Tables["ResponseInfo"].Rows[0]["Message"].ToString();
                }
            }
            return Message;
        }

        public string ProjectAddNew(DataTable Project, DataTable Detail, DataTable AlgebraTable, DataTable FundsInOut, DataTable PaymentTerm, out int NewID, out byte[] NewStamp)
        {
            string Message = string.Empty;
            #region 使用请求访问服务器，保存报价到服务器报价网络库
            #region 请求信息集对象保存Sheet和Tables
            //“报价信息集"DataSet
            #region 建立请求数据集： “SheetInfo”,“Project”,“Pricing”同步过去
            Project.TableName = "projects";
            // The caller's five tables are renamed to the names sent to the server, and the names
            // stay changed after the call. Distinct names are also what lets all five share one
            // request set.
            Detail.TableName = "projectdetailtemplate";
            AlgebraTable.TableName = "projectformulatabletemplate";
            FundsInOut.TableName = "projectmoneyinouttemplate";
            PaymentTerm.TableName = "projectpaymenttermtemplate";
            using (DataSet RequestDataSet = new DataSet())
            {
                #region RequestInfo
                using (DataTable RequestInfo = new DataTable("RequestInfo"))
                {
                    RequestInfo.Rows.Add();
                    RequestInfo.AddColumnsAndFillValue("Action", MethodInfo.GetCurrentMethod().Name);
                    RequestDataSet.Tables.Add(RequestInfo);
                }
                #endregion

                // All five tables join the request set and are detached again during serialising.
                RequestDataSet.Tables.Add(Project);
                RequestDataSet.Tables.Add(Detail);
                RequestDataSet.Tables.Add(AlgebraTable);
                RequestDataSet.Tables.Add(FundsInOut);
                RequestDataSet.Tables.Add(PaymentTerm);

                using (DataSet ResponseDataSet = RequestAndGetResponse(RequestDataSet))
                {
                    Message = ResponseDataSet.Tables["ResponseInfo"].Rows[0]["Message"].ToString();
                    NewID = ResponseDataSet.Tables["ResponseInfo"].Rows[0]["NewID"].ToInt32();
                    // NewStamp is read with ToBytes from ResponseInfo, next to NewID.
                    NewStamp = ResponseDataSet.Tables["ResponseInfo"].Rows[0]["NewStamp"].ToBytes();
                }
            }
            #endregion

            #endregion
            #endregion
            return Message;
        }

        public string ProjectSave(int ID, byte[] Stamp, DataTable Project, DataTable Detail, DataTable AlgebraTable, DataTable FundsInOut, DataTable PaymentTerm, out byte[] NewStamp)
        {
            string Message = string.Empty;
            #region 使用请求访问服务器，保存报价到服务器报价网络库
            #region 请求信息集对象保存Sheet和Tables
            //“报价信息集"DataSet
            #region 建立请求数据集： “SheetInfo”,“Project”,“Pricing”同步过去
            using (DataSet DataSetForRequest = new DataSet())
            {
                #region RequestInfo
                using (DataTable RequestInfo = new DataTable("RequestInfo"))
                {
                    RequestInfo.Rows.Add();
                    RequestInfo.AddColumnsAndFillValue("Action", MethodInfo.GetCurrentMethod().Name);
                    // ID and the caller's Stamp go in RequestInfo. Unlike ProjectAddNew, the
                    // tables are not renamed here, so their current TableNames are what the server
                    // sees.
                    RequestInfo.AddColumnsAndFillValue("ID", ID);
                    RequestInfo.AddColumnsAndFillValue("Stamp", Stamp);
                    DataSetForRequest.Tables.Add(RequestInfo);
                }
                #endregion

                DataSetForRequest.Tables.Add(Project);
                DataSetForRequest.Tables.Add(Detail);
                DataSetForRequest.Tables.Add(AlgebraTable);
                DataSetForRequest.Tables.Add(FundsInOut);
                DataSetForRequest.Tables.Add(PaymentTerm);

                #endregion
                using (DataSet DataSetFromResponse = RequestAndGetResponse(DataSetForRequest))
                {
                    Message = DataSetFromResponse.Tables["ResponseInfo"].Rows[0]["Message"].ToString();
                    // The server answers the save with NewStamp, read with ToBytes.
                    NewStamp = DataSetFromResponse.Tables["ResponseInfo"].Rows[0]["NewStamp"].ToBytes();
                }       
            }
            #endregion
            #endregion
            return Message;
        }
        #endregion
        #region 微信小程序
        public string WXAPPCodeGet(out byte[] WXAPPCode)
        {
            string Message = string.Empty;
            using (DataSet DataSetForRequest = new DataSet())
            {
                #region RequestInfo
                using (DataTable RequestInfo = new DataTable("RequestInfo"))
                {
                    RequestInfo.Rows.Add();
                    RequestInfo.AddColumnsAndFillValue("Action", MethodInfo.GetCurrentMethod().Name);
                    DataSetForRequest.Tables.Add(RequestInfo);
                }
                #endregion
                using (DataSet DataSetFromResponse = RequestAndGetResponse(DataSetForRequest))
                {
                    Message = DataSetFromResponse.Tables["ResponseInfo"].Rows[0]["Message"].ToString();
                    // Raw bytes come from the WXAPPCode column through ToBytes.
                    WXAPPCode = DataSetFromResponse.Tables["ResponseInfo"].Rows[0]["WXAPPCode"].ToBytes();
                }
            }
            return Message;
        }
        #endregion
        #endregion

        #region 下载帮助文档
        public string HelpGet(out DataTable Help)
        {
            string Message = string.Empty;
            using (DataSet DataSetForRequest = new DataSet())
            {
                #region RequestInfo
                using (DataTable RequestInfo = new DataTable("RequestInfo"))
                {
                    RequestInfo.Rows.Add();
                    RequestInfo.AddColumnsAndFillValue("Action", MethodInfo.GetCurrentMethod().Name);
                    DataSetForRequest.Tables.Add(RequestInfo);
                }
                #endregion
                // Passing false means failures raise no dialog. The helps201902 table is returned
                // still attached to the reply set.
                using (DataSet DataSetFromResponse = RequestAndGetResponse(DataSetForRequest, false))
                {
                    Message = DataSetFromResponse.Tables["ResponseInfo"].Rows[0]["Message"].ToString();
                    Help = DataSetFromResponse.Tables["helps201902"];
                }
            }
            return Message;
        }
        #endregion

        #region 最新版本下载
        public string NewestVersion(out string Ver, out string Hash, out string BaiDuCloudLink)
        {
            // Splitting on CRLF, CR and LF with empty entries dropped makes line endings and blank
            // lines irrelevant. Worked: a, blank line, b, c gives a, b, c. Fewer than three
            // non-empty lines throws IndexOutOfRangeException.
            string[] x = Request(NewestURL + "lastestversion2026.txt", false).Split(new string[] { "\r\n", "\r", "\n" }, StringSplitOptions.RemoveEmptyEntries);
            Ver = x[0];
            Hash = x[1];
            BaiDuCloudLink = x[2];
            // Returns a fixed success text; every failure comes out of Request as an exception.
            return "成功";
        }

        public string NewVersionGet(out string Version, out string Url)
        {
            // Splits on the vertical bar only, so a trailing line break stays on Url. Worked: v|u
            // gives v and u. Text without a bar throws on x[1].
            string[] x = Request(NewestURL + "newversion.txt", false).Split('|');
            Version = x[0];
            Url = x[1];
            return "成功";
        }
        #endregion
        #endregion
        #endregion
    }
    #endregion
}
