/*
 * Holds a file's name, size, content type and optional bytes, with a new Guid generated for each
 * instance.
 */
using System;

namespace ELDELIA.Blazor.Components.Models
{
    public class BrowserFileModel
    {
        public Guid Uid { get; set; } = Guid.NewGuid();
        public string Name { get; set; } = string.Empty;
        public long Size { get; set; }
        public string ContentType { get; set; } = string.Empty;
        public byte[]? Data { get; set; }
    }
}
