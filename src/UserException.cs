/*
 * Raises plain Exception objects tagged in their Data dictionary, so a handler elsewhere can tell
 * user-facing errors apart and pick an icon. Throw stores the icon and a true UserException flag.
 * ThrowWithMessageBox first shows a box, only for the Error and Info icons, then throws the same
 * way, so the box appears before any handler runs.
 */
using System;
using System.Windows.Forms;

/// <summary>
/// 用户引发异常
/// </summary>
public class UserException
{
    public enum ExceptionIcon
    {
        None,
        /// <summary>
        /// 红色中断图标
        /// </summary>
        Error,
        /// <summary>
        /// 蓝色 i 图标
        /// </summary>
        Info,
        /// <summary>
        /// 蓝色 6 图标
        /// </summary>
        BuyPrompt,
        /// <summary>
        /// 红色闪电图标
        /// </summary>
        UpgradePrompt
    }
    
    /// <summary>
    /// Never returns normally; the Data entries are the only thing that marks the exception as
    /// user-raised.
    /// </summary>
    public static void Throw(string Message, ExceptionIcon Icon)
    {
        Exception exception = new Exception(Message);
        exception.Data["ExceptionIcon"] = Icon;
        exception.Data["UserException"] = true;
        throw exception;
    }
    public static void ThrowWithMessageBox(string Message, ExceptionIcon Icon)
    {
        // None, BuyPrompt and UpgradePrompt show no box here and go straight to Throw.
        switch (Icon)
        {
            case ExceptionIcon.Error: MessageBox.Show(Message, "错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error); break;
            case ExceptionIcon.Info: MessageBox.Show(Message, "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information); break;
        }
        Throw(Message, Icon);
    }
}
