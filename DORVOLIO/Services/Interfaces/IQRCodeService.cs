using System.Drawing;

namespace DORVOLIO.Services.Interfaces;

public interface IQRCodeService
{
    Bitmap GetQRCode(string plainText, int pixel);
}
