namespace MirrorShade
{
    /// <summary>
    /// メッセージボックスユーティリティクラスのアプリケーション固有部分。<br />
    /// MessageBoxUtilが表示するキャプションと書式を提供する。
    /// </summary>
    public static class MessageBoxUtil_Custom
    {
        /// <summary>
        /// 情報ダイアログのキャプション。
        /// </summary>
        public const string CaptionInformation = "MirrorShade - Information";

        /// <summary>
        /// エラーダイアログのキャプション。
        /// </summary>
        public const string CaptionError = "MirrorShade - Error";

        /// <summary>
        /// 確認ダイアログのキャプション。
        /// </summary>
        public const string CaptionConfirm = "MirrorShade - Confirm";

        /// <summary>
        /// 問合せダイアログのキャプション。
        /// </summary>
        public const string CaptionQuestion = "MirrorShade - Question";

        /// <summary>
        /// バージョンダイアログのキャプション。
        /// </summary>
        public const string CaptionVersion = "About MirrorShade";

        /// <summary>
        /// バージョンダイアログのメッセージ書式。{0}:製品名、{1}:ファイルバージョン、{2}:著作権。
        /// </summary>
        public const string MessageVersionFormat = "{0}\nVersion {1}\n{2}";
    }
}
