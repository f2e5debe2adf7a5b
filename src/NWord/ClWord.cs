/*
 * Drives a visible Word instance through one ClWord object. The constructor starts Word, and
 * fAddDoc creates and activates wDoc. The other methods act on wApp.Selection, so text and
 * pictures land wherever fGoToBM, fSetEndColl or fNextCell last put the selection. fGoToBM reads
 * wDoc, so fAddDoc must run first. fClose nulls wApp, so no method can be used after it.
 */
using System;
using System.Drawing;
using Microsoft.Office.Interop.Word;

namespace NWord {
    public class ClWord {
        public Microsoft.Office.Interop.Word.Application wApp;
        public Microsoft.Office.Interop.Word.Document wDoc;
        public Microsoft.Office.Interop.Word.Range selRange;

        /// <summary>
        /// Класс для работы c Word
        /// </summary>
        public ClWord() {
            wApp = new Microsoft.Office.Interop.Word.Application();
            wApp.Visible = true;
        }

        /// <summary>
        /// Закрытие
        /// </summary>
        public void fClose() {
            // Asking Word to prompt means unsaved documents are offered to the user instead of
            // being discarded on quit.
            object saveChanges = WdSaveOptions.wdPromptToSaveChanges;
            object originalFormat = WdOriginalFormat.wdWordDocument;
            object routeDocument = Type.Missing;
            ((Microsoft.Office.Interop.Word._Application)wApp).Quit(ref saveChanges, ref originalFormat, ref routeDocument);
            wApp = null;
        }

        /// <summary>
        /// Создание документа
        /// </summary>
        public void fAddDoc(string Name) {
            // Name goes in as the template argument of Documents.Add; f=false keeps the result a
            // plain document, and tr=true makes it visible.
            object t = Name;
            object f = false;
            object tp = WdNewDocumentType.wdNewBlankDocument;
            object tr = true;
            wDoc = wApp.Documents.Add(ref t, ref f, ref tp, ref tr);
            wDoc.Activate();
        }

        /// <summary>
        /// Переход к закладке
        /// </summary>
        public void fGoToBM(string BM) {
            // The selection goes to bookmark BM of wDoc, so the next fPutText types there.
            object o = BM;
            selRange = wDoc.Bookmarks.get_Item(ref o).Range;
            selRange.Select();
        }

        /// <summary>
        /// Вставка строки
        /// </summary>
        public void fPutText(String s) {
            wApp.Selection.TypeText(s);
        }

        /// <summary>
        /// После последнего символа
        /// </summary>
        public void fSetEndColl() {
            // Collapsing to the end makes the next TypeText insert after the selected text instead
            // of replacing it.
            object p = WdCollapseDirection.wdCollapseEnd;
            wApp.Selection.Collapse(ref p);
        }

        /// <summary>
        /// Следующая ячейка
        /// </summary>
        public void fNextCell() {
            object d = System.Reflection.Missing.Value;
            object u = WdUnits.wdCell;
            object i = 1;
            wApp.Selection.MoveRight(ref u, ref i, ref d);
        }

        /// <summary>
        /// Вставка рисунка
        /// </summary>
        public void fAddPic(string fn, int mh) {
            int w, h;
            // The image is loaded only to read its pixel size and is disposed before Word opens
            // the same file.
            System.Drawing.Image im = System.Drawing.Image.FromFile(fn);
            w = im.Width;
            h = im.Height;
            im.Dispose();
            object rngs = System.Reflection.Missing.Value;
            object inllStyl = false;
            object inllSav = true;
            // The picture is not linked to the file and is saved inside the document.
            InlineShape inll = wApp.Selection.InlineShapes.AddPicture(fn, ref inllStyl, ref inllSav, ref rngs);
            inll.LockAspectRatio = Microsoft.Office.Core.MsoTriState.msoTrue;
            // Tall pictures are capped at mh and the width is scaled with integer division. For
            // example, 800×600 with mh=300 gives w=800*300/600=400 and h=300.
            if (h > mh) {
                w = (w * mh / h);
                h = mh;
            }
            inll.Height = h;
            inll.Width = w;
        }
    }
}
