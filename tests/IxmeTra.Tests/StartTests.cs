using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using IxmeTra.Control;
using Xunit;

namespace IxmeTra.Tests
{
    using Control = System.Windows.Forms.Control;

    /// <summary>
    /// The start as Program joins it: Welcome (sign in, registration, forgotten password, remembered
    /// accounts) and Main with both price libraries, against the cloud server stand-in, each test on
    /// a fresh local cache and local store. The forms are driven through their own controls;
    /// message boxes are answered and their text kept in Messages.
    /// </summary>
    [Collection(CloudServerFixture.Collection)]
    public class StartTests : FormsTest
    {
        private const string Password = CloudServerFixture.Password;
        private readonly CloudServerFixture Server;

        public StartTests(CloudServerFixture server)
        {
            Server = server;
            Fresh(() => new CloudConnection());
        }

        #region Forms

        /// <summary>Shows a new Welcome as Program does (Application.Run) and answers it.</summary>
        private void RunWelcome(bool allowAutoLogin, params Action<Form>[] answers)
        {
            Run(() => Application.Run(new Welcome(allowAutoLogin)), answers);
        }

        private static void SignIn(Form welcome, string username, string password)
        {
            Type(welcome, "comboBox1", username);
            Type(welcome, "textBox1", password);
            Click(welcome, "simpleButton1");
        }
        #endregion

        /// <summary>A new account of the stand-in, registered through the client's calls.</summary>
        private string Register()
        {
            using (CloudConnection cloud = new CloudConnection()) return Server.Register(cloud);
        }

        [Fact]
        public void SignInReachesMainWithBothLibraries()
        {
            string user = Register();
            int localID = NewCategory(false, 0, "本机分类");

            RunWelcome(true, welcome => SignIn(welcome, user, Password));
            Assert.True(Cloud.Logined);
            Assert.False((bool)ProgramField("ToExit"));

            int cloudID = NewCategory(true, 0, "云盘分类");
            bool cloudShown = false, localShown = false;
            Run(() => Application.Run(new Main()), main =>
            {
                PriceTreeList tree = Find<PriceTreeList>(main, "priceTreeList1");
                cloudShown = tree.Seek(PriceTreeList.NodeKind.CloudCategory, cloudID);
                localShown = tree.Seek(PriceTreeList.NodeKind.LocalCategory, localID);
                main.Close();
            });
            Assert.True(cloudShown);
            Assert.True(localShown);
            Assert.Empty(Messages);
        }

        [Fact]
        public void WrongPasswordAndEmptyUserNameAreRefused()
        {
            string user = Register();
            bool stillOpen = false;
            RunWelcome(true, welcome =>
            {
                SignIn(welcome, user, "wrong");
                SignIn(welcome, "", Password);
                stillOpen = !welcome.IsDisposed && welcome.Visible;
                welcome.Close();
            });
            Assert.True(stillOpen);
            Assert.False(Cloud.Logined);
            Assert.Equal(new[] { "用户名或密码错误。", "请输入用户名。" }, Messages);
            // Closed without signing in: the program ends.
            Assert.True((bool)ProgramField("ToExit"));
        }

        [Fact]
        public void RegisterThenSignIn()
        {
            string mobile = Server.NewMobile();
            bool registered = false;
            RunWelcome(true, welcome =>
            {
                Click(welcome, "labelControl5");
                Type(welcome, "textBox2", mobile);
                Type(welcome, "textBox3", Password);
                Type(welcome, "textBox4", Server.LastCode("CAPTCHA"));
                Click(welcome, "simpleButton5");
                Type(welcome, "textBox5", Server.LastCode("SMS"));
                Click(welcome, "simpleButton7");
                // RegSucc was shown and closed; the login panel has the new account filled in.
                registered = Find<Control>(welcome, "panelControl1").Visible && Find<Control>(welcome, "comboBox1").Text == mobile;
                Click(welcome, "simpleButton1");
            }, regSucc => regSucc.Close());
            Assert.True(registered);
            Assert.True(Cloud.Logined);
            Assert.Equal(mobile, Cloud.UserName);
        }

        [Fact]
        public void ForgottenPasswordIsChanged()
        {
            string user = Register();
            string admin = null;
            RunWelcome(true, welcome =>
            {
                Click(welcome, "labelControl6");
                Type(welcome, "textBox6", user);
                Type(welcome, "textBox7", Server.LastCode("CAPTCHA"));
                Click(welcome, "simpleButton9");
                Type(welcome, "textBox8", Server.LastCode("SMS"));
                Click(welcome, "simpleButton11");
                admin = Find<Control>(welcome, "labelControl16").Text;
                Type(welcome, "textBox9", "new456");
                Type(welcome, "textBox10", "new456");
                Click(welcome, "simpleButton12");
                // Back at the login panel with the account and its new password.
                Click(welcome, "simpleButton1");
            });
            Assert.Contains("管理员帐号：" + user, admin);
            Assert.Contains("密码已修改", Messages.Single());
            Assert.True(Cloud.Logined);
            Assert.Equal(user, Cloud.UserName);
        }

        [Fact]
        public void RememberedAccountSignsInByItself()
        {
            string user = Register();
            RunWelcome(true, welcome =>
            {
                Type(welcome, "comboBox1", user);
                Type(welcome, "textBox1", Password);
                Click(welcome, "checkBox2");
                Click(welcome, "simpleButton1");
            });
            Assert.True(Cloud.Logined);

            // The next start: a new connection, and Welcome signs in with the remembered account.
            SignOut();
            Run(() => Application.Run(new Welcome(true)));
            Assert.True(Cloud.Logined);
            Assert.Equal(user, Cloud.UserName);
        }

        [Fact]
        public void ReloginOpensWelcomeAgainWithoutAutoLogin()
        {
            string user = Register();
            bool mainSignedIn = false, secondWelcomeWaits = false;
            Run(() => ProgramType.GetMethod("Startup", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null),
                welcome =>
                {
                    Type(welcome, "comboBox1", user);
                    Type(welcome, "textBox1", Password);
                    Click(welcome, "checkBox2");
                    Click(welcome, "simpleButton1");
                },
                main =>
                {
                    mainSignedIn = Cloud.Logined;
                    // 系统 > 重新登录
                    Press(main, "barButtonItem1");
                },
                welcome =>
                {
                    // Relogin: the remembered auto-login account is filled in but not signed in.
                    secondWelcomeWaits = !Cloud.Logined && Find<Control>(welcome, "comboBox1").Text == user;
                    Click(welcome, "simpleButton3");
                });
            Assert.True(mainSignedIn);
            Assert.True(secondWelcomeWaits);
            Assert.True((bool)ProgramField("ToExit"));
        }
    }
}
