/*
 * Encodes text as a QR code at error-correction level Q and renders it as a bitmap, as a bitmap
 * with a logo in the middle, or as an SVG string. Each call builds its own generator and code
 * data, so nothing is shared between calls.
 */
using System.Drawing;
using DORVOLIO.Services.Interfaces;
using QRCoder;

namespace DORVOLIO.Services;

public class QRCodeService:IQRCodeService
{
  public Bitmap GetQRCode(string plainText,int pixel)
  {
    var qrGenerator = new QRCodeGenerator();
    var qrCodeData = qrGenerator.CreateQrCode(plainText, QRCodeGenerator.ECCLevel.Q);
    var qrCode = new QRCoder.QRCode(qrCodeData);
    var qrCodeImage=qrCode.GetGraphic(pixel);
   
    return qrCodeImage;

  }

  public Bitmap GetQRCodeWithLogo(string plainText, int pixel, string logoPath)
  {
    var qrGenerator = new QRCodeGenerator();
    var qrCodeData = qrGenerator.CreateQrCode(plainText, QRCodeGenerator.ECCLevel.Q);
    var qrCode = new QRCoder.QRCode(qrCodeData);
    // The logo loaded from logoPath covers 15 percent of the image with an 8-pixel border, and the
    // final true draws the quiet zone; pixel sets the pixels per module, as in the other methods.
    var qrCodeImage = qrCode.GetGraphic(pixel, Color.Black, Color.White, (Bitmap)Bitmap.FromFile(logoPath), 15, 8,
      true);
    return qrCodeImage;
  }

  public string GetSvgQRCode(string plainText, int pixel)
  {
    var qrGenerator = new QRCodeGenerator();
    var qrCodeData = qrGenerator.CreateQrCode(plainText, QRCodeGenerator.ECCLevel.Q);
    var qrCode = new SvgQRCode(qrCodeData);
    return qrCode.GetGraphic(pixel);
  }
}
