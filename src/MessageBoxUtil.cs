/*
 * Static wrappers around MessageBox.Show, one per kind of dialog, each fixing the buttons, the
 * icon and a caption taken from MessageBoxUtil_Custom so callers pass only the message. The
 * one-argument confirm and question overloads forward to their two-argument forms with the first
 * button as default. ShowAboutDialog builds its text from assembly attributes read through
 * GetAttribute.
 */
using MirrorShade.Properties;
using System;
using System.Windows.Forms;

namespace MirrorShade
{
    /// <summary>
    /// メッセージボックスユーティリティクラス。<br />
    /// メッセージボックスの表示を行うための操作を提供する。<br />
    /// ピューリタン式設計により、各アプリケーションで必要となるMessageBoxの仕様を最低限提供する。<br />
    /// </summary>
    /// <remarks>
    /// コードの変更は最低限に済ませる。<br />
    /// Common.DLLに対してMessageBoxUtil.csをCopyすれば、コンパイルが通って、ユーティリティクラスの改変は反映される形にする。<br />
    /// per-appの仕様、改変部分はMessageBoxUtil_Custom.csに集中させる。<br />
    /// 言語に関してはやっていません。
    /// </remarks>
    public static class MessageBoxUtil
    {
        #region 情報

        /// <summary>
        /// 情報ダイアログを表示する。
        /// </summary>
        /// <param name="message">メッセージ</param>
        public static void ShowInformationDialog(string message)
        {
            // Information and error dialogs offer only OK, so they return nothing.
            MessageBox.Show(message, MessageBoxUtil_Custom.CaptionInformation, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #endregion

        #region エラー

        /// <summary>
        /// エラーダイアログを表示する。
        /// </summary>
        /// <param name="message">メッセージ</param>
        public static void ShowErrorDialog(string message)
        {
            MessageBox.Show(message, MessageBoxUtil_Custom.CaptionError, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        #endregion

        #region 確認

        /// <summary>
        /// OK,Cancelの確認ダイアログを表示する。<br />
        /// OKボタンがデフォルトで選択される。
        /// </summary>
        /// <param name="message">メッセージ</param>
        /// <returns>どのボタンが押下されたか</returns>
        public static DialogResult ShowOKCancelDialog(string message)
        {
            // Button1 is OK here, so Enter accepts; callers who want Cancel as the default pass
            // Button2 to the other overload.
            return ShowOKCancelDialog(message, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// OK,Cancelの確認ダイアログを表示する。<br />
        /// 分かっている人はこちら
        /// </summary>
        /// <param name="message">メッセージ</param>
        /// <param name="defaultButton">デフォルトで選択されているボタンはどれか</param>
        /// <returns>どのボタンが押下されたか</returns>
        public static DialogResult ShowOKCancelDialog(string message, MessageBoxDefaultButton defaultButton)
        {
            return MessageBox.Show(message, MessageBoxUtil_Custom.CaptionConfirm, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, defaultButton);
        }

        #endregion

        #region 問合せ

        /// <summary>
        /// Yes,Noの問合せダイアログを表示する。<br />
        /// Yesボタンがデフォルトで選択される。
        /// </summary>
        /// <param name="message">メッセージ</param>
        /// <returns>どのボタンが押下されたか</returns>
        public static DialogResult ShowYesNoDialog(string message)
        {
            // Button1 is Yes, so pressing Enter answers Yes.
            return ShowYesNoDialog(message, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Yes,Noの問合せダイアログを表示する。<br />
        /// 分かっている人はこちら
        /// </summary>
        /// <param name="message">メッセージ</param>
        /// <param name="defaultButton">デフォルトで選択されているボタンはどれか</param>
        /// <returns>どのボタンが押下されたか</returns>
        public static DialogResult ShowYesNoDialog(string message, MessageBoxDefaultButton defaultButton)
        {
            // The question icon is shared with the OK/Cancel dialog; only the caption and the
            // buttons tell the two apart.
            return MessageBox.Show(message, MessageBoxUtil_Custom.CaptionQuestion, MessageBoxButtons.YesNo, MessageBoxIcon.Question, defaultButton);
        }

        #endregion

        #region バージョン

        /// <summary>
        /// 使い方的には、以下
        /// 
        /// var asm = System.Reflection.Assembly.GetExecutingAssembly();
        /// asm.GetProductName()
        /// asm.GetVersion()
        /// asm.GetCopyright()
        /// 
        /// 
        /// 言語対応を考慮するならApplicationNameやAssemblyProductはResourcesに押し込んでしまうのがよい。
        /// 
        /// 想定は、C#で作った単一のexeのみからなる物を返す形ですが、ユーティリティ自体は汎用的な形になっているはずなので、それなりに使えると思います。
        /// </summary>

        /// <summary>
        /// バージョンダイアログを表示する。
        /// </summary>
        public static void ShowAboutDialog()
        {
            // GetExecutingAssembly returns the assembly this class is compiled into, so if the
            // class is copied into a shared library, the dialog shows that library's attributes,
            // not the program's.
            System.Reflection.Assembly asm = System.Reflection.Assembly.GetExecutingAssembly();
            string message = string.Format(
                MessageBoxUtil_Custom.MessageVersionFormat,
                GetAttribute<System.Reflection.AssemblyProductAttribute>(asm).Product,
                GetAttribute<System.Reflection.AssemblyFileVersionAttribute>(asm).Version,
                GetAttribute<System.Reflection.AssemblyCopyrightAttribute>(asm).Copyright
            );

            MessageBox.Show(message, MessageBoxUtil_Custom.CaptionVersion, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        // assemblyの指定した属性を返す。
        private static T GetAttribute<T>(System.Reflection.Assembly assembly)
            where T : Attribute
        {
            // Only attributes declared on the assembly itself are read and the first one found is
            // returned; when none is present the result is null.
            var attrs = assembly.GetCustomAttributes(typeof(T), false);
            if (attrs == null || attrs.Length == 0) { return default(T); }

            return attrs[0] as T;
        }

        #endregion
    }
}
