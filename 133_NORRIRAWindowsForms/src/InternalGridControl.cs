/*
 * Hosts a PropertyGrid showing a settings object, validates it with Enterprise Library validation,
 * and shows errors two ways: a glyph per property row and a summary on an ErrorProvider beside a
 * label under the grid. The control sites the grid with itself, so the grid asks this control for
 * services and gets the glyph service. AddEvent and RemoveEvent attach or detach change handlers
 * chosen by the selected object's type. Every selection swap, save, reload and reset happens
 * between RemoveEvent and AddEvent. Edits set needRefresh, and the EditorClosing message then
 * decides whether the grid repaints.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using NORRIRA.Windows.Forms.CategoryGridEditControls;
using NORRIRA.Configuration;
using NORRIRA.Windows.Forms.Properties;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using DependencyValidator = NORRIRA.Configuration.DependencyValidator;

namespace NORRIRA.Windows.Forms
{
    /// <summary>
    /// Implements ISite so that it can be the inner grid's site and answer its service requests.
    /// </summary>
    internal class InternalGridControl : CategoryGridEditControl, ISettingsGridControl, ISite, IServiceProvider, ICategoryGridErrorProvider
    {
        /// <summary>
        /// 事件代理，委托事件和相对应的处理方法
        /// </summary>
        private readonly InternalGridControlEventHelper eventHelper;
        /// <summary>
        /// 最近更新的属性名称
        /// </summary>
        private string lastUpdatedProperty;
        /// <summary>
        /// 是否刷新标志
        /// </summary>
        private bool needRefresh;
        /// <summary>
        /// 是否显示验证错误标志
        /// </summary>
        private bool showError;
        /// <summary>
        /// 网格控件的属性面板设计器
        /// </summary>
        private readonly IPropertyValueUIService propertyUiService;
    

        #region ISite 成员

        /// <summary>
        /// 获取与当前组件关联的组件。
        /// </summary>
        /// <value>
        /// 返回当前组件。
        /// </value>
        public IComponent Component
        {
            get { return this; }
        }
        /// <summary>
        /// 获取一个值，该值指示当前组件是否以设计模式运行。
        /// </summary>
        /// <value> 始终返回 true 。</value>
        public bool DesignMode
        {
            // The grid therefore sees its site as being in design mode.
            get { return true; }
        }
        /// <summary>
        /// 获取站点的包容器。
        /// </summary>
        /// <value> 返回站点的包容器。</value>
        IContainer ISite.Container
        {
            get { return Container; }
        }

        /// <summary>
        /// 寻找和相应的指定类型的服务对象。
        /// </summary>
        /// <param name="serviceType">要查找的对应类型的类对象。</param>
        /// <returns>
        /// 如果满足serviceType的对象，返回该对象，否则返回null。
        /// </returns>
        object IServiceProvider.GetService(Type serviceType)
        {
            // Routes to the protected GetService override, which hands out propertyUiService for
            // IPropertyValueUIService.
            return GetService(serviceType);
        }

        /// <summary>
        /// 获取或设置站点的名称。
        /// </summary>
        /// <value> 站点的名称。</value>
        string ISite.Name
        {
            get { return Name; }
            set { Name = value; }
        }

        #endregion

        #region Public

        /// <summary>
        /// 产生属性值改变事件。
        /// </summary>
        public event EventHandler SelectedObjectsChanged
        {
            add
            {
                // Forwarded to the inner grid, so handlers fire on the grid's own selection
                // changes.
                propertyGrid.SelectedObjectsChanged += value;
            }
            remove
            {
                propertyGrid.SelectedObjectsChanged -= value;
            }
        }

        /// <summary>
        /// 获取或设置网格控件的选中的对象，即设置在网格控件面板上显示的对象。
        /// </summary>
        /// <value> 属性面板上显示的对象。</value>
        public override object SelectedObject
        {
            get
            {
                return propertyGrid.SelectedObject;
            }
            set
            {
                // A settings-configurable wrapper is unwrapped and its Settings object is shown,
                // so the getter then returns that Settings object rather than the assigned value.
                var persistable = value as ISettingsConfigurable<object>;
                if (persistable != null)
                {
                    SelectObject(persistable.Settings);
                }
                else
                {
                    SelectObject(value);
                }
            }
        }

        /// <summary>
        /// 获取设置是否通过验证。
        /// </summary>
        public bool IsValid
        {
            // Validates silently; the result is valid when the selected object is not IValidate,
            // because an empty ValidationResults has no errors.
            get { return ValidateObject(false).IsValid; }         
        }

        /// <summary>
        /// 验证静态的配置对象是否通过验证。
        /// </summary>
        /// <param name="visible">是否显示验证没通过的错误信息。</param>
        /// <returns>返回验证的结果。</returns>
        public ValidationResults ValidateObject(bool visible)
        {
            return ValidateObject(visible,String.Empty);
        }

        /// <summary>
        /// 验证配置对象是否通过验证。
        /// </summary>
        /// <param name="visible">是否在错误提示窗口中显示验证的错误信息。</param>
        /// <param name="ruleSet">验证的规则集。</param>
        /// <returns>否通过验证。</returns>
        public ValidationResults ValidateObject(bool visible, string ruleSet)
        {
            // Null when the selected object is not IValidate; an empty result set is then returned
            // and nothing is displayed.
            var validateObject = GetValidateObject();            
            var validationResults = new ValidationResults();

            if (validateObject != null)
            {
                if(String.IsNullOrEmpty(ruleSet))
                {
                    validationResults = validateObject.Validate();
                }
                else
                {
                    validationResults = validateObject.Validate(ruleSet);
                }

                // Hidden validation leaves the current error text unchanged.
                if (visible)
                {
                    ShowValidationResults(validationResults);
                }
            }

            return validationResults;
        }

        /// <summary>
        /// 如果配置对象通过验证则保存配置对象的配置信息。
        /// </summary>
        /// <returns>是否配置对象通过验证。</returns>
        public bool ValidateAndSave()
        {
            return ValidateAndSave(GetSettingsObject());
        }

        /// <summary>
        /// 重新载入配置对象的配置信息。
        /// </summary>
        public void ReloadSettings()
        {
            ReloadSettings(GetSettingsObject());
        }
     
        /// <summary>
        /// 重置配置对象的配置信息为默认值(配置文件中配置的默认值。）
        /// </summary>
        public void ResetSettings()
        {
            // GetSettingsObject throws if the selected object is not IPersistable. Handlers are
            // detached during Reset so that its change events do not reach them; the grid then
            // redraws and the error line is cleared.
            var settings = GetSettingsObject();
            RemoveEvent();
            settings.Reset();
            AddEvent();
            propertyGrid.Refresh();
            UpdateErrorText(string.Empty);
        }
        #endregion

        /// <summary>
        /// 更新属性面板上方的验证错误信息。
        /// </summary>
        /// <param name="text">验证错误信息</param>
        void ICategoryGridErrorProvider.UpdateErrorText(string text)
        {
            UpdateErrorText(text);
        }

        public InternalGridControl()
        {
            // The service must exist before its handler is registered; the grid can be sited only
            // after InitializeComponent creates it.
            propertyUiService = new PropertyValueUIService();
            InitializeComponent();
            eventHelper = new InternalGridControlEventHelper(this);
            // Siting makes the grid request services through this control, which is how it obtains
            // propertyUiService and shows the error glyphs.
            propertyGrid.Site = this;
            propertyUiService.AddPropertyValueUIHandler(OnHandleProperty);
            validationError.SetIconAlignment(errorPositioner, ErrorIconAlignment.TopLeft);
            // Clears the designer text so that only the ErrorProvider icon and its tooltip appear
            // at the label.
            errorPositioner.Text = String.Empty;
            // The grid covers the label while no error is shown. Example: a 13-pixel label takes
            // the grid from 132 to 145; an error shrinks it to 130, and clearing the error
            // restores 145.
            propertyGrid.Height += errorPositioner.Height;
        }

        [System.Security.SecurityCritical]
        public override object InitializeLifetimeService()
        {
            //See Microsoft Compliance RULE: TransparentMethodsMustNotOverrideCriticalCode
            return null;
        }

        /// <summary>
        /// 如果配置对象通过验证则保存配置对象的配置信息。
        /// </summary>
        /// <returns>配置对象是否通过验证。</returns>
        internal bool ValidateAndSave(IPersistable settings)
        {
            // Saved so the wait cursor can be replaced by the previous one afterwards.
            var cursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            // A null argument falls back to the selected object, which must be IPersistable.
            if (settings == null)
            {
                settings = GetSettingsObject();
            }
            // Validation runs on the grid's selected object and shows its errors; Save runs only
            // when no result is reported.
            var result = ValidateObject(true);
            if (result.IsValid)
            {
                // Handlers are detached so events raised while saving are not handled.
                RemoveEvent();
                settings.Save();
                AddEvent();
            }
            Cursor.Current = cursor;
            return result.IsValid;
        }

        /// <summary>
        /// 重新载入配置对象的配置信息。
        /// </summary>
        /// <param name="settings">配置对象（该对象必须时IPersistable类型）。</param>
        internal void ReloadSettings(IPersistable settings)
        {
            if (settings == null)
            {
                settings = GetSettingsObject();
            }
            RemoveEvent();
            // The finally block reattaches handlers even if Reload throws; in that case the
            // refresh and error clearing below are skipped.
            try
            {
                settings.Reload();
            }
            finally
            {
                AddEvent();
            }
            // Redraws the reloaded values and clears errors that no longer apply.
            propertyGrid.Refresh();
            UpdateErrorText(String.Empty);
        }

        /// <summary>
        /// 获取属性面板的验证错误提示对象。
        /// </summary>
        /// <value>验证错误提示对象。</value>
        internal ErrorProvider ValidationError
        {
            get { return validationError; }
        }

        /// <summary>
        /// 属性值改变的内部处理。
        /// </summary>
        /// <param name="propertyName">值变化的属性名称。</param>
        internal void InternalPropertyChanged(string propertyName)
        {
            // Records the change and arms a refresh for the next EditorClosing message, then
            // raises the inherited OnPropertyChanged.
            lastUpdatedProperty = propertyName;
            needRefresh = true;
            OnPropertyChanged(propertyName);
        }

        /// <summary>
        /// 获取与指定类型的类关联的服务。
        /// </summary>
        /// <param name="serviceType">类型。</param>
        /// <returns>返回和指定类型相对应的类别的服务对象。即与serviceType相对应的类别的服务对象。</returns>
        protected override object GetService(Type serviceType)
        {
            // Only this service is intercepted; every other type goes to the base implementation.
            if (serviceType == typeof(IPropertyValueUIService))
                return propertyUiService;
            return base.GetService(serviceType);
        }
      
        /// <summary>
        /// 处理窗口消息。
        /// </summary>
        /// <param name="m">是窗体的消息。</param>
        protected override void WndProc(ref Message m)
        {
            // Sent by EditorControlHelper.SignalControlClose. RefreshGrid repaints only if a
            // change arrived since the last refresh and clears needRefresh in either case; the
            // message still reaches base.WndProc.
            if (m.Msg == EditorControlHelper.EditorClosing)
            {
                RefreshGrid(needRefresh);
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// 选择对象。
        /// </summary>
        /// <param name="value">要选择的对象。</param>
        private void SelectObject(object value)
        {
            // Handlers come off the old object before the swap; the new object's type then decides
            // which handlers are added.
            RemoveEvent();
            propertyGrid.SelectedObject = value;
            AddEvent();
            UpdateErrorText(String.Empty);
            propertyGrid.ExpandAllGridItems();
        }
        
        /// <summary>
        /// IPersistable objects get the helper on both their PropertyChanged event and the grid's
        /// PropertyValueChanged event. Other INotifyPropertyChanged objects get only the helper,
        /// and anything else, including null, uses the grid event with OnPropertyValueChanged.
        /// RemoveEvent must run while the same object is still selected.
        /// </summary>
        private void AddEvent()
        {
            var persistable = propertyGrid.SelectedObject as IPersistable;
            if (persistable == null)
            {
                var propertyChanged = propertyGrid.SelectedObject as INotifyPropertyChanged;
                if(propertyChanged != null)
                {
                    propertyChanged.PropertyChanged += eventHelper.OnPropertyChanged;
                }
                else
                {
                    propertyGrid.PropertyValueChanged += OnPropertyValueChanged;
                }
            }
            else
            {
                persistable.PropertyChanged += eventHelper.OnPropertyChanged;
                propertyGrid.PropertyValueChanged += eventHelper.OnPropertyValueChanged;
            }           
        }
     
        /// <summary>
        /// Mirrors AddEvent's three cases so that every attachment is undone.
        /// </summary>
        private void RemoveEvent()
        {
            var persistable = propertyGrid.SelectedObject as IPersistable;
            if (persistable != null)
            {
                persistable.PropertyChanged -= eventHelper.OnPropertyChanged;                                
                propertyGrid.PropertyValueChanged -= eventHelper.OnPropertyValueChanged;
            }
            else
            {
                var propertyChanged = propertyGrid.SelectedObject as INotifyPropertyChanged;
                if(propertyChanged != null)
                {
                    propertyChanged.PropertyChanged -= eventHelper.OnPropertyChanged;
                }
                else
                {
                    propertyGrid.PropertyValueChanged -= OnPropertyValueChanged;
                }
            }
        }


        /// <summary>
        /// Used for objects that raise no PropertyChanged. The grid refreshes at once, then
        /// InternalPropertyChanged sets needRefresh again, so the next EditorClosing message
        /// refreshes once more.
        /// </summary>
        private void OnPropertyValueChanged(object sender, PropertyValueChangedEventArgs e)
        {
            RefreshGrid(true);
            InternalPropertyChanged(e.ChangedItem.Label);
        }

        /// <summary>
        /// Called by the grid for each property row; adds one glyph when validation reports
        /// anything. The tooltip is the first result's message or, for an OR composite, the first
        /// nested message that does not come from a DependencyValidator.
        /// </summary>
        private void OnHandleProperty(ITypeDescriptorContext context, PropertyDescriptor propDesc, ArrayList itemList)
        {
            IEnumerable<ValidationResult> results = ValidateProperty(context, propDesc);
            if (results.Any())
            {
                var bitmap = Resources.ImageErrorProvider;
                bitmap.MakeTransparent();
                var result = results.First();
                var message = result.Message;
                if (result.Validator is OrCompositeValidator)
                {
                    foreach (ValidationResult validation in result.NestedValidationResults)
                    {
                        if (!(validation.Validator is DependencyValidator))
                        {
                            message = validation.Message;
                            break;
                        }
                    }
                }
                itemList.Add(new PropertyValueUIItem(bitmap,
                    OnPropertyItemDoubleClick,
                    message));
            }            
        }

        /// <summary>
        /// Descriptors that implement IValidate validate themselves. Otherwise the whole object is
        /// validated and the results are filtered by property name and by an exact type match with
        /// the row's instance.
        /// </summary>
        private IEnumerable<ValidationResult> ValidateProperty(ITypeDescriptorContext context, PropertyDescriptor propDesc)
        {
            var toGridData = propDesc as IValidate;
            if (toGridData == null)
            {
                var result = ValidateObject(false);
                return result.Where(fresult => fresult.Key == propDesc.Name
                                               && fresult.Target.GetType() == context.Instance.GetType());
            }

            return toGridData.Validate();
        }

        private void OnPropertyItemDoubleClick(ITypeDescriptorContext context, PropertyDescriptor descriptor,
                                               PropertyValueUIItem invokedItem)
        {
        }

        private IValidate GetValidateObject()
        {
            return SelectedObject as IValidate;
        }

        /// <summary>
        /// Callers rely on a non-null result; an InvalidOperationException is thrown instead of
        /// returning null.
        /// </summary>
        private IPersistable GetSettingsObject()
        {
            IPersistable settings = null;
            settings = SelectedObject as IPersistable;
            if (settings == null)
            {
                throw new InvalidOperationException(Resources.StringNotPersistentSettingsBaseObject);
            }
            return settings;
        }

        /// <summary>
        /// Appends one formatted display-name and message entry per result, dropping results whose
        /// Key is not a property of their target. With no results the text is empty, which clears
        /// the error and restores the grid height.
        /// </summary>
        private void ShowValidationResults(ValidationResults results)
        {
            var errmsg = new StringBuilder();
            foreach (var result in results)
            {
                var message = result.Message;
                if (result.Validator is OrCompositeValidator)
                {
                    foreach (ValidationResult validation in result.NestedValidationResults)
                    {
                        if (!(validation.Validator is DependencyValidator))
                        {
                            message = validation.Message;
                            break;
                        }
                    }
                }

                var properties = TypeDescriptor.GetProperties(result.Target);
                var property = properties.Find(result.Key, false);
                if (property != null)
                {
                    var propertyDisplayName = property.DisplayName;
                    errmsg.AppendFormat(CultureInfo.CurrentCulture, Resources.VALIDATION_ERROR_MESSAGE_FORMAT,
                        propertyDisplayName, message);
                }
            }
            UpdateErrorText(errmsg.ToString());
        }

        private void UpdateErrorText(string text)
        {
            // Resizes only on transitions between no text and text, so repeated errors do not keep
            // shrinking the grid.
            if (!string.IsNullOrEmpty(text) && !this.showError)
            {
                this.propertyGrid.Height -= (this.errorPositioner.Height + 2);
                this.showError = true;
            }
            if (string.IsNullOrEmpty(text) && this.showError)
            {
                this.propertyGrid.Height += (this.errorPositioner.Height + 2);
                this.showError = false;
            }
            // An empty text removes the ErrorProvider icon at the label.
            validationError.SetError(errorPositioner, text);
        }

        private void RefreshGrid(bool refresh)
        {
            if (refresh)
            {
                // Expands the selected expandable item before redrawing so its children show the
                // new values.
                GridItem item = propertyGrid.SelectedGridItem;
                if ((item != null) && item.Expandable)
                {
                    item.Expanded = true;
                }
                propertyGrid.Refresh();
            }
            // Cleared even when no refresh was requested.
            needRefresh = false;
        }

        private void OnPropertySortChanged(object sender, EventArgs e)
        {
            // Setting the sort raises this event again, which stops because the value is then
            // Categorized; the grid thus never stays in CategorizedAlphabetical.
            if(propertyGrid.PropertySort == PropertySort.CategorizedAlphabetical)
            {
                propertyGrid.PropertySort = PropertySort.Categorized;
            }            
        }
      
        #region 组件设计器生成的代码

        private System.ComponentModel.IContainer components;       
        private System.Windows.Forms.ErrorProvider validationError;
        private System.Windows.Forms.Panel controlPanel;
        private System.Windows.Forms.Label errorPositioner;
        private PropertyGrid propertyGrid;

        protected override void Dispose(bool disposing)
        {
            // components owns validationError, so disposing it releases the ErrorProvider.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
      
        /// <summary>
        /// Lays out a panel holding the grid, anchored on all sides, with the error label anchored
        /// along the bottom below it; the label's placeholder text is cleared in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.validationError = new System.Windows.Forms.ErrorProvider(this.components);
            this.controlPanel = new System.Windows.Forms.Panel();
            this.errorPositioner = new System.Windows.Forms.Label();
            this.propertyGrid = new System.Windows.Forms.PropertyGrid();            
            ((System.ComponentModel.ISupportInitialize)(this.validationError)).BeginInit();
            this.controlPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // validationError
            // 
            validationError.ContainerControl = this;
            // 
            // controlPanel
            // 
            this.controlPanel.Controls.Add(this.errorPositioner);
            this.controlPanel.Controls.Add(this.propertyGrid);
            this.controlPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlPanel.Location = new System.Drawing.Point(0, 0);
            this.controlPanel.Name = "controlPanel";
            this.controlPanel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.controlPanel.Size = new System.Drawing.Size(220, 158);
            this.controlPanel.TabIndex = 0;
            // 
            // errorPositioner
            // 
            this.errorPositioner.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.errorPositioner.AutoSize = true;
            this.errorPositioner.Location = new System.Drawing.Point(22, 133);
            this.errorPositioner.Name = "errorPositioner";
            this.errorPositioner.Size = new System.Drawing.Size(66, 13);
            this.errorPositioner.TabIndex = 9;
            this.errorPositioner.Text = "errorPositioner";
            // 
            // propertyGrid
            // 
            this.propertyGrid.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
                                                        | AnchorStyles.Left)
                                                       | AnchorStyles.Right));
            this.propertyGrid.Location = new System.Drawing.Point(3, 3);
            this.propertyGrid.Name = "propertyGrid";
            this.propertyGrid.PropertySort = PropertySort.Categorized;
            this.propertyGrid.Size = new System.Drawing.Size(214, 132);
            this.propertyGrid.TabIndex = 6;
            this.propertyGrid.PropertySortChanged += OnPropertySortChanged;
            // 
            // InternalGridControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.controlPanel);
            this.Name = "InternalGridControl";
            this.Size = new System.Drawing.Size(220, 158);
            ((System.ComponentModel.ISupportInitialize)(this.validationError)).EndInit();
            this.controlPanel.ResumeLayout(false);
            this.controlPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
