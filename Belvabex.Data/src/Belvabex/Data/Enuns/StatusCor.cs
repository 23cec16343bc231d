/*
 * Maps each room status to a fixed RGB color for display through one switch in a static, stateless
 * method. The aliases in StatusQuarto.Status, such as LIVRE or DISPONIVEL, share their values with
 * the main names, so they hit the same case and get the same color. Every color is fully opaque,
 * because the three-argument FromArgb sets alpha to 255.
 */
using System.Drawing;

namespace Belvabex.Data.Enuns
{
    public static class StatusCor
    {
        public static Color Cor(StatusQuarto.Status status)
        {
            switch (status)
            {
                case StatusQuarto.Status.Manutencao:
                    return Color.FromArgb(149, 165, 166);

                case StatusQuarto.Status.Sujo:
                    return Color.FromArgb(231, 76, 60);

                case StatusQuarto.Status.Livre:
                    return Color.FromArgb(26, 188, 156);

                case StatusQuarto.Status.Checkin:
                    return Color.FromArgb(155, 89, 182);

                case StatusQuarto.Status.Ocupado:
                    return Color.FromArgb(52, 152, 219);

                case StatusQuarto.Status.Checkout:
                    return Color.FromArgb(52, 73, 94);

                case StatusQuarto.Status.Reservado:
                    return Color.FromArgb(230, 126, 34);

                // No named status reaches this branch, because each of the seven distinct values
                // has a case; only a cast integer such as (StatusQuarto.Status)99 ends up as
                // black.
                default:
                    return Color.FromArgb(0, 0, 0);
            }
        }
    }
}
