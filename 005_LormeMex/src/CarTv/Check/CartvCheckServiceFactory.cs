using System;
using CombiPlusCore;
using CombiPlusCore.XmlManipulation;
using MelveZo.CartvCheck;
using MelveZo.Objects.Request;
using MelveZo.Objects.Response;
using RensaFenBasis;

namespace LormeMex.CarTv.Check
{
  /// <summary>
  /// Calls of the car.tv check service: a new session for a case through the check service
  /// (GetCarTvCheckSessionID, endpoint "CartvCheck.ICheckService" from the host's configuration),
  /// then the short form and the result XML behind the links that the session answer gave.
  /// </summary>
  public class CartvCheckServiceFactory : XmlWebServiceBasis
  {
    /// <summary>
    /// Sends the request; null when the service could not be reached or its answer not be read.
    /// </summary>
    public RootGetCarTvCheckSessionID CartvCheckCreateVorgang(Corridor auftrag)
    {
      try
      {
        var client = new CheckServiceClient();
        string answer = client.GetCarTvCheckSessionID(XmlTransformation.TransformationToXmlText(auftrag, true));
        client.Close();
        OnProcessLogging(answer);
        return XmlTransformation.TransformationToObject<RootGetCarTvCheckSessionID>(answer);
      }
      catch (Exception e)
      {
        OnProcessLogging("GetCarTvCheckSessionID" + Environment.NewLine + e.GetExceptionText());
        return null;
      }
    }

    /// <summary>
    /// The result document behind the session's qcheck_xml link; null when none came.
    /// </summary>
    public RootQCheck CartvCheckGetDataResult(string url)
    {
      string xml = CreateGetRequest(url);
      return string.IsNullOrEmpty(xml) ? null : XmlTransformation.TransformationToObject<RootQCheck>(xml);
    }
  }
}
