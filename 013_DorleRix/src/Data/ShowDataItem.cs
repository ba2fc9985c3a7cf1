/*
 * Id and name pair with two text views: ShowString gives only the name, and LogString puts an Id
 * line before it.
 */
using System;
using System.Text;

namespace DorleRix.Data
{
  // ReSharper disable InconsistentNaming

  public class ShowDataItem
  {
    public int Id { get; set; }

    public string Name { get; set; }

    public string LogString
    {
      get
      {
        // For Id 5 and Name "A" this yields "Id: 5", a newline, then "Name: A". A null Name leaves
        // "Name: ".
        var result = new StringBuilder($"{nameof(Id)}: {Id}{Environment.NewLine}{ShowString}");
        return result.ToString();
      }
    }

    public string ShowString
    {
      get
      {
        var result = new StringBuilder($"Name: {Name}");
        return result.ToString();
      }
    }
  }
}
