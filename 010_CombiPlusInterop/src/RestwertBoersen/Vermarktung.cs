/*
 * Forwards a gutachten id to the Copart or Claiton query class and returns its int code, copying
 * its ErrorText. Exceptions become -99 with GetExceptionText, and neither method shows a dialog.
 */
using System;
using CombiPlusCore;
using LormeMex.RestwertBoersen.Claiton;
using LormeMex.RestwertBoersen.Copart;

namespace CombiPlusInterop.RestwertBoersen
{
  public class Vermarktung : BasisInterop
  {
    public Vermarktung(string dbName, int userId)
      : base(dbName, userId)
    {
    }

    public int SendRequestCopart(int gutachtenId)
    {
      try
      {
        // The query object is created inside the try, so a failure in its constructor also maps to
        // -99.
        CopartAbfrage copartAbfrage = new CopartAbfrage(DbName, UserId);
        int result = copartAbfrage.SendRequest(gutachtenId);
        ErrorText = copartAbfrage.ErrorText;
        return result;
      }
      catch (Exception exception)
      {
        ErrorText = exception.GetExceptionText();
        return -99;
      }
    }

    public int SendRequestClaiton(int gutachtenId)
    {
      try
      {
        // Unlike the Copart path, this calls StartRequest rather than SendRequest on the query.
        ClaitonAbfrage claitonAbfrage = new ClaitonAbfrage(DbName, UserId);
        int result = claitonAbfrage.StartRequest(gutachtenId);
        ErrorText = claitonAbfrage.ErrorText;
        return result;
      }
      catch (Exception exception)
      {
        ErrorText = exception.GetExceptionText();
        return -99;
      }
    }
  }
}
