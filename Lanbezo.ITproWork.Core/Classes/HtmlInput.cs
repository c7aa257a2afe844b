/*
 * Abstract base for an HTML form input: subclasses supply the inner markup through Render and a
 * Boolean through GetValue, and RenderAll wraps that markup in one multipart POST form element.
 */
using System;

namespace Lanbezo.ITproWork.Core.Classes
{
    public abstract class HtmlInput
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public HtmlInput(string name
            , string description = "")
        {
            this.Name = name;
            this.Description = description;
        }

        public abstract string Render();

        public abstract Boolean GetValue();

        /// <summary>
        /// Render is called anew on every call, so any changes made to a subclass's state show up
        /// in the next result.
        /// </summary>
        public String RenderAll()
        {
            return "<form method='post' enctype='multipart/form-data'>" +
                Render() +
                "</form>";
        }
    }
}
