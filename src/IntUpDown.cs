/*
 * Narrows NumericUpDown to whole numbers by hiding Value, Maximum and Minimum with int properties,
 * which lets an int setting bind to Value directly.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace MirrorShade
{
    /// <summary>
    /// Int型アップダウンコントロールクラス。
    /// </summary>
    [DefaultProperty("Value"), DefaultBindingProperty("Value")]
    public class IntUpDown : NumericUpDown
    {
        /// <summary>
        /// 整数値のアップダウン  コントロールにおける現在の値です。
        /// </summary>
        [Description("整数値のアップダウン コントロールにおける現在の値です。"), DefaultValue(0)]
        public new int Value
        {
            // The decimal is cast to int, dropping any fraction; the setter widens int to decimal,
            // and the base setter rejects values outside Minimum to Maximum.
            get { return (int)base.Value; }
            set { base.Value = value; }
        }

        /// <summary>
        /// 整数値のアップダウン コントロールの最大値を示します。
        /// </summary>
        [Description("整数値のアップダウン コントロールの最大値を示します。"), DefaultValue(100)]
        public new int Maximum
        {
            get { return (int)base.Maximum; }
            set { base.Maximum = value; }
        }

        /// <summary>
        /// 整数値のアップダウン コントロールの最小値を示します。
        /// </summary>
        [Description("整数値のアップダウン コントロールの最小値を示します。"), DefaultValue(0)]
        public new int Minimum
        {
            get { return (int)base.Minimum; }
            set { base.Minimum = value; }
        }

        #region コンポーネント デザイナーで生成されたコード
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // IntUpDown
            //
            this.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
