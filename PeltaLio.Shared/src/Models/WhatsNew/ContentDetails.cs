using System.Collections.Generic;

namespace PeltaLio.Shared.Models.WhatsNew
{
    /// <summary>
    /// Content details.
    /// </summary>
    public class ContentDetails
    {
        /// <summary>
        /// Gets or sets the name of the template.
        /// </summary>
        /// <value>The name of the template.</value>
        public string TemplateName { get; set; }

        /// <summary>
        /// Gets or sets the sub title.
        /// </summary>
        /// <value>The sub title.</value>
        public string SubTitle { get; set; }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        /// <value>The description.</value>
        public string Description { get; set; }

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
        /// Gets or sets the bullet description.
        /// </summary>
        /// <value>The bullet description.</value>
        public IList<BulletDescription> BulletDescription { get; set; }
        
        /// <summary>
        /// Gets or sets the slides.
        /// </summary>
        /// <value>The slides.</value>
        public int Slide { get; set; }

        /// <summary>
        /// Gets or sets the sub title es.
        /// </summary>
        /// <value>The sub title es.</value>
        public string SubTitle_es { get; set; }

        /// <summary>
        /// Gets or sets the description es.
        /// </summary>
        /// <value>The description es.</value>
        public string Description_es { get; set; }

        /// <summary>
        /// Gets or sets the name of the image es.
        /// </summary>
        /// <value>The name of the image es.</value>
        public string ImageName_es { get; set; }

        /// <summary>
        /// Gets or sets the image name ada text es.
        /// </summary>
        /// <value>The image name ada text es.</value>
        public string ImageNameAdaText_es { get; set; }

        /// <summary>
        /// Gets or sets the footer text es.
        /// </summary>
        /// <value>The footer text es.</value>
        public string FooterText_es { get; set; }

        /// <summary>
        /// Gets or sets the copyright es.
        /// </summary>
        /// <value>The copyright es.</value>
        public string Copyright_es { get; set; }

        /// <summary>
        /// Gets or sets the bullet description es.
        /// </summary>
        /// <value>The bullet description es.</value>
        public IList<BulletDescription> BulletDescription_es { get; set; }
    }
}
