using System;

namespace Configuratore
{
public static class Posizione
{
    public static int[] CalcolSpostamento_OrizVert_RispettoAdOggetto(object objPassato, int nOffSetX, int nOffSetY, int nTipoOggetto, int nDxSxSopSot)
    {
        int[] vOffSet = new int[4]; //mettiamo 4 elementi tanto ne usiamo solo 2 e non rendiamo casasno una enne
        //nDxSxSopSot lo passiamo come 0=a destra, 1=a sinistra, 2=in alto o 3=sotto
        //nTipoOggetto lo passiamo come 0=label, 1=textbox, 2=...altri

        try
        {
            if (nTipoOggetto == 0)
            {
                //label

                System.Windows.Forms.Label lbl = new System.Windows.Forms.Label();
                lbl = (System.Windows.Forms.Label)objPassato;



                if (nDxSxSopSot == 3)
                {
                    //sotto
                    vOffSet[0] = lbl.Location.X + lbl.Width + nOffSetX;  //OffSetX
                    vOffSet[1] = lbl.Location.Y + nOffSetY; //OffSetY
                }
                return vOffSet;
            }
            else
            {
                return vOffSet;
            }

        }
        catch (OutOfMemoryException) { Logger.CheckOutOfMemory(); return vOffSet; }
        catch (Exception e)
        {
            Logger.Log(System.Reflection.MethodBase.GetCurrentMethod(), e);
            return vOffSet;
        }

    }


    }
}
