/*
 * Holds the deserialised task list. Its root element and XML namespace must match the payload for
 * the conversion in GetTaskList and FindTasks to succeed.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ValtaRen.TaskProxy
{
    [XmlRootAttribute(ElementName = "TaskProxyList", Namespace = "http://www.audatex.com/SAXIF")]
    public class TaskProxyList
    {
        /// <summary>
        /// With XmlElement on a list, each TaskProxy element sits directly under the root, without
        /// a wrapper element.
        /// </summary>
        [XmlElement("TaskProxy")]
        public List<TaskProxy> Items { get; set; }
        [XmlElement("Size")]
        public int Size { get; set; }

        public TaskProxyList()
        {
            this.Items = new List<TaskProxy>();
        }
    }
}
