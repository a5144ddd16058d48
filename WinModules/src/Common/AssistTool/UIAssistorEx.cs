/*
 * Static helpers that show modal dialogs for the rest of the program: plain dialogs sized to a
 * reference form, and masked prompt, confirm and yes/no dialogs handed to
 * UIAssistor.ShowMaskDialog. The short overloads only fill in defaults, such as an empty note or a
 * zero size or offset, and forward to the full overload of the same kind. MaskForm is static state
 * shared by every masked call, so it must be assigned before any of them runs. ShowError turns a
 * result object's error fields into a message box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Microsoft.WinControls.Composite.BaseBlock;
using Microsoft.WinControls.ComModel;
using Microsoft.WinControls.Base;
using Microsoft.WinControls.Common;

using Microsoft.Common;
using WinModules.LabelBuilder.Common.AssistTool;

using WinModules.Common.MessageDialogs;

namespace WinModules.Common.AssistTool
{
    public class UIAssistorEx
    {

        /// <summary>
        /// Host that masked dialogs are laid over; ShowMaskFlatDialog reads its Width and Height
        /// directly, so a null value there throws.
        /// </summary>
        public static Form MaskForm { get; set; }

        /// <summary>
        /// Shows _form modally with the exact bounds of _referForm when one is passed; without a
        /// reference the form keeps its own start position and size.
        /// </summary>
        public static DialogResult ShowDialog(Form _form, Form _referForm = null)
        {
            _form.ShowInTaskbar = false;

            if (_referForm != null)
            {
                // Manual is needed, otherwise the default start position ignores the Top and Left
                // set below.
                _form.StartPosition = FormStartPosition.Manual;
                _form.Top = _referForm.Top;
                _form.Left = _referForm.Left;
                _form.Width = _referForm.Width;
                _form.Height = _referForm.Height;
            }

            return _form.ShowDialog();
        }

        public static DialogResult ShowMaskFlatDialog(Form _form, bool _isReferenceTopForm = false)
        {
            // Fits the form one pixel inside MaskForm on every side: an 800x600 mask gives a form
            // at (1,1) sized 798x598.
            if (_isReferenceTopForm)
            {
                _form.Top = 1;
                _form.Left = 1;
                _form.Width = MaskForm.Width - 2;
                _form.Height = MaskForm.Height - 2;
            }

            return UIAssistor.ShowMaskDialog(MaskForm, _form, PanelDockStyle.None);
        }

        public static DialogResult ShowMaskFlatDialog(Control _ctl, bool _isReferenceTopForm = false)
        {
            // Wraps the control in a new host form so it can use the same mask call; with
            // _isReferenceTopForm the host takes the full MaskForm size with no inset, otherwise
            // the control's current size.
            Form frm = new Form();

            if (_isReferenceTopForm)
            {
                frm.Width = MaskForm.Width;
                frm.Height = MaskForm.Height;
            }
            else
            {
                frm.Width = _ctl.Width;
                frm.Height = _ctl.Height;
            }

            // Fill keeps the control sized to the host form once it is added.
            _ctl.Dock = DockStyle.Fill;
            frm.Controls.Add(_ctl);

            return UIAssistor.ShowMaskDialog(MaskForm, frm, PanelDockStyle.None);
        }

        public static DialogResult ShowPrompt(string _prompt, int _width = 0, int _height = 0, int _offsetTop = 0, Font _font = null)
        {
            return ShowPrompt(_prompt, "", _width, _height, _offsetTop, _font);
        }

        public static DialogResult ShowPromptWithOffset(string _prompt, string _note, int _offsetTop = 0, Font _font = null)
        {
            return ShowPrompt(_prompt, _note, 0, 0, _offsetTop, _font);
        }

        /// <summary>
        /// Width and height replace the designer size only above 100 and 20, so the zero defaults,
        /// or a width of 80, keep it; _offsetTop goes to ShowMaskDialog as a position argument.
        /// </summary>
        public static DialogResult ShowPrompt(string _prompt, string _note, int _width = 0, int _height = 0, int _offsetTop = 0, Font _font = null)
        {
            FrmPromptDialog frm = new FrmPromptDialog();
            frm.Prompt = _prompt;
            frm.Note = _note;

            if (_font != null)
            {
                frm.lblPrompt.Font = _font;
            }

            if (_width > 100)
            {
                frm.Width = _width;
            }

            if (_height > 20)
            {
                frm.Height = _height;
            }

            return UIAssistor.ShowMaskDialog(MaskForm, frm, PanelDockStyle.None, 0, _offsetTop, 0, 0);
        }

        public static DialogResult ShowConfirm(string _prompt, int _width = 0, int _height = 0, int _offsetTop = 0, Font _font = null)
        {
            return ShowConfirm(_prompt, "", _width, _height, _offsetTop, _font);
        }

        public static DialogResult ShowConfirmWithOffset(string _prompt, string _note, int _offsetTop = 0, Font _font = null)
        {
            return ShowConfirm(_prompt, _note, 0, 0, _offsetTop, _font);
        }

        /// <summary>
        /// Same sizing rules as ShowPrompt, but the top offset goes to the dialog itself through
        /// OffsetTop rather than to ShowMaskDialog.
        /// </summary>
        public static DialogResult ShowConfirm(string _prompt, string _note, int _width = 0, int _height = 0, int _offsetTop = 0, Font _font = null)
        {
            FrmConfirmDialog frm = new FrmConfirmDialog();
            frm.Prompt = _prompt;
            frm.Note = _note;
            frm.OffsetTop = _offsetTop;

            if (_font != null)
            {
                frm.lblPrompt.Font = _font;
            }

            if (_width > 100)
            {
                frm.Width = _width;
            }

            if (_height > 20)
            {
                frm.Height = _height;
            }

            return UIAssistor.ShowMaskDialog(MaskForm, frm, PanelDockStyle.None, 0);
        }

        public static DialogResult ShowYesNo(string _prompt, int _width = 0, int _height = 0, int _offsetTop = 0, Font _font = null, ContentAlignment _promptAlign = ContentAlignment.MiddleCenter, ContentAlignment _noteAlign = ContentAlignment.MiddleCenter, int _indent = 0)
        {
            return ShowYesNo(MaskForm, _prompt, "", _width, _height, _offsetTop, _font, _promptAlign, _noteAlign, _indent);
        }

        public static DialogResult ShowYesNoWithOffset(string _prompt, string _note = "", int _offsetTop = 0, Font _font = null, ContentAlignment _promptAlign = ContentAlignment.MiddleCenter, ContentAlignment _noteAlign = ContentAlignment.MiddleCenter, int _indent = 0)
        {
            return ShowYesNo(MaskForm, _prompt, _note, 0, 0, _offsetTop, _font, _promptAlign, _noteAlign, _indent);
        }

        /// <summary>
        /// Can mask any container, not only MaskForm; alignments are set before the prompt text,
        /// and _indent is applied only when positive, so zero keeps the form's own indent.
        /// </summary>
        public static DialogResult ShowYesNo(Control _container, string _prompt, string _note = "", int _width = 0, int _height = 0, int _offsetTop = 0, Font _font = null, ContentAlignment _promptAlign = ContentAlignment.MiddleCenter, ContentAlignment _noteAlign = ContentAlignment.MiddleCenter, int _indent = 0)
        {
            FrmConfirmDialog frm = new FrmConfirmDialog();
            frm.OffsetTop = _offsetTop;
            frm.Note = _note;
            frm.TextAlign = _promptAlign;
            frm.TipAlign = _noteAlign;

            if (_indent > 0)
            {
                frm.Indent = _indent;
            }

            if (_font != null)
            {
                frm.lblPrompt.Font = _font;
            }

            frm.Prompt = _prompt;

            if (_width > 100)
            {
                frm.Width = _width;
            }

            if (_height > 20)
            {
                frm.Height = _height;
            }

            return UIAssistor.ShowMaskDialog(_container, frm, PanelDockStyle.None);
        }

        /// <summary>
        /// Reads ErrKey and ErrMessage from the result by name; a null result shows nothing.
        /// </summary>
        public static void ShowError(object _result)
        {
            if (_result == null)
                return;

            string errKey = _result.GetProperty<string>("ErrKey",null);
            string errMsg = _result.GetProperty<string>("ErrMessage", null);
            
            // A key containing "validate" in any case, e.g. "Order.Validate", shows only the
            // message with an information icon; any other key, or none, shows an error box with
            // the message after a fixed heading.
            if (errKey != null && errKey.ToLower().IndexOf("validate") >= 0)
            {
                MessageBox.Show(errMsg, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("系统运行出错!\r\n详细：" + errMsg, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
