using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;

// Prints a PrintDocument as page images. Mono's printer Graphics (libgdiplus) reports a visible
// area of 0x0, places text in points and clips text drawn into a layout rectangle, while an image
// drawn onto the printer page comes out right. So the document's own page handlers draw each
// page on a white 600 dpi bitmap (through this controller, set for the run and restored after),
// each page is kept as PNG, and a second document on the same printer and page settings prints
// the images, one printer page each, portrait or landscape as the page was drawn.
public class PageImagePrinter : PrintController
{
    const int Dpi = 600;
    readonly List<MemoryStream> pages = new List<MemoryStream>();
    readonly List<Size> sizes = new List<Size>();
    Bitmap page;
    Graphics g;

    public static void Print(PrintDocument document)
    {
        PageImagePrinter images = new PageImagePrinter();
        PrintController own = document.PrintController;
        document.PrintController = images;
        try { document.Print(); }
        finally { document.PrintController = own; }
        if (images.pages.Count == 0) return;
        // Mono prints every page on the paper of the first (its landscape option turns the later
        // pages sideways), so the paper is the first page's as drawn and other pages turn on it.
        PageSettings first = (PageSettings)document.DefaultPageSettings.Clone();
        first.PaperSize = new PaperSize("Page", images.sizes[0].Width, images.sizes[0].Height);
        first.Landscape = false;
        PrintDocument paper = new PrintDocument { DocumentName = document.DocumentName, PrinterSettings = document.PrinterSettings, DefaultPageSettings = first };
        int i = 0;
        paper.PrintPage += (s, e) =>
        {
            using (Image image = Image.FromStream(images.pages[i]))
            {
                if (image.Width > image.Height != e.PageBounds.Width > e.PageBounds.Height) image.RotateFlip(RotateFlipType.Rotate90FlipNone);
                e.Graphics.DrawImage(image, e.PageBounds);
            }
            images.pages[i].Dispose();
            e.HasMorePages = ++i < images.pages.Count;
        };
        paper.Print();
    }

    public override Graphics OnStartPage(PrintDocument document, PrintPageEventArgs e)
    {
        // The page in 1/100 inch, turned as this page's settings say (Mono's PageBounds is not).
        Size paper = new Size(e.PageSettings.PaperSize.Width, e.PageSettings.PaperSize.Height);
        if (e.PageSettings.Landscape) paper = new Size(paper.Height, paper.Width);
        sizes.Add(paper);
        page = new Bitmap(paper.Width * Dpi / 100, paper.Height * Dpi / 100);
        page.SetResolution(Dpi, Dpi);
        g = Graphics.FromImage(page);
        g.Clear(Color.White);
        // The layout draws in 1/100 inch, as Mono's preview draws it, also where it sets
        // PageUnit = Pixel: libgdiplus sizes text at 96 dpi in any unit (so printer pixels would
        // leave text a sixth of its size) and takes Pixel and Display as one unit on a bitmap.
        g.ScaleTransform(Dpi / 100f, Dpi / 100f);
        return g;
    }

    public override void OnEndPage(PrintDocument document, PrintPageEventArgs e)
    {
        g.Dispose();
        MemoryStream png = new MemoryStream();
        page.Save(png, ImageFormat.Png);
        page.Dispose();
        pages.Add(png);
    }
}
