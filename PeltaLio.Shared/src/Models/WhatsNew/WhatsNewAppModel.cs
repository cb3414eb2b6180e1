using System.Collections.Generic;
using PeltaLio.Shared.ViewModels;

namespace PeltaLio.Shared.Models.WhatsNew
{
    /// <summary>
    /// What's new app model.
    /// </summary>
    public class WhatsNewAppModel : BaseViewModel
    {
        /// <summary>
        /// Backing fields for the three properties that raise change notifications. The other
        /// properties are plain and do not notify bindings when set after binding.
        /// </summary>
        private bool _setTitleAdaFocus;
        private bool _isAccessibilityEnabled;
        private bool _isAdaEnabledForBulletedList;

        /// <summary>
        /// Initializes a new instance of the <see cref="T:PeltaLio.Shared.Models.WhatsNew.WhatsNewAppModel"/> class.
        /// </summary>
        /// <param name="session">Session.</param>
        public WhatsNewAppModel(ISession session)
            : base(session)
        {
        }

        /// <summary>
        /// Gets or sets the name of the image.
        /// </summary>
        /// <value>The name of the image.</value>
        public string ImageName { get; set; }

        /// <summary>
        /// Gets or sets the image name ada text.
        /// </summary>
        /// <value>The image name ada text.</value>
        public string ImageNameAdaText { get; set; }

        /// <summary>
        /// Gets or sets the heading.
        /// </summary>
        /// <value>The heading.</value>
        public string Heading { get; set; }

        /// <summary>
        /// Gets or sets the message.
        /// </summary>
        /// <value>The message.</value>
        public string Message { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is bullet.
        /// </summary>
        /// <value><c>true</c> if this instance is bullet; otherwise, <c>false</c>.</value>
        public bool IsBullet { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is not bullet.
        /// </summary>
        /// <value><c>true</c> if this instance is not bullet; otherwise, <c>false</c>.</value>
        public bool IsNotBullet { get; set; }

        /// <summary>
        /// Gets or sets the footer text.
        /// </summary>
        /// <value>The footer text.</value>
        public string FooterText { get; set; }

        /// <summary>
        /// Gets or sets the copyright.
        /// </summary>
        /// <value>The copyright.</value>
        public string Copyright { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is footer text visible.
        /// </summary>
        /// <value><c>true</c> if this instance is footer text visible; otherwise, <c>false</c>.</value>
        public bool IsFooterTextVisible { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is copyright visible.
        /// </summary>
        /// <value><c>true</c> if this instance is copyright visible; otherwise, <c>false</c>.</value>
        public bool IsCopyrightVisible { get; set; }

        /// <summary>
        /// Gets or sets the item list.
        /// </summary>
        /// <value>The item list.</value>
        public IList<WhatsNewCountList> ItemList { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the title should receive accessibility focus.
        /// </summary>
        /// <value><c>true</c> if the title should receive accessibility focus; otherwise, <c>false</c>.</value>
        public bool SetTitleAdaFocus
        {
            get
            {
               return _setTitleAdaFocus;
            }

            set
            {
                // Setting the property raises a change notification, so a view bound to it can
                // move accessibility focus to the title when this turns true.
                SetProperty(ref _setTitleAdaFocus, value, nameof(SetTitleAdaFocus));
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is accessibility enabled.
        /// </summary>
        /// <value><c>true</c> if this instance is accessibility enabled; otherwise, <c>false</c>.</value>
        public bool IsAccessibilityEnabled
        {
            get
            {
                return _isAccessibilityEnabled;
            }

            set
            {
                // Routed through SetProperty so bound views refresh when the accessibility state
                // changes after the slide is shown.
                SetProperty(ref _isAccessibilityEnabled, value, nameof(IsAccessibilityEnabled));
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is ada enabled for bulleted list.
        /// </summary>
        /// <value><c>true</c> if this instance is ada enabled for bulleted list; otherwise, <c>false</c>.</value>
        public bool IsAdaEnabledForBulletedList
        {
            get
            {
                return _isAdaEnabledForBulletedList;
            }

            set
            {
                // Routed through SetProperty so a bulleted list can switch its accessibility
                // handling while it is displayed. IsBullet and IsNotBullet are plain properties
                // and are expected to be set before binding.
                SetProperty(ref _isAdaEnabledForBulletedList, value, nameof(IsAdaEnabledForBulletedList));
            }
        }
    }
}
