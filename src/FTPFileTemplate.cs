/*
 * Parses an FTP filename format string into an ordered list of template parts, and turns that list
 * back into either a preview filename or a format string. Codes in the format are separated by "*"
 * and followed by an image extension. FileTemplatePartFactory builds a part for each code, and the
 * extension is chosen from the config each time text is produced.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Cognex.VS03;


namespace Cognex.CheckMate
{
    public class FTPFileTemplate
    {
        public FTPFileTemplate( Cognex.VS03.FtpFilenameConfig fileNameConfig )
        {
            fileNameConfig_ = fileNameConfig;

            // Use the fileformat to create a list of objects
            String formatString = fileNameConfig.format;
            // Only a known image extension is stripped. For example, ":n*:j.jpg" becomes ":n*:j"
            // and splits into ":n" and ":j", while a trailing ".txt" stays inside the last part.
            int extPos = formatString.LastIndexOf( '.' );
            if( 0 <= extPos )
            {
                String formatExtension = formatString.Substring( extPos );

                foreach( string ext in fileExtensions_ )
                {
                    if( ext == formatExtension )
                    {
                        formatString = formatString.Remove( extPos );
                        break;
                    }
                }
            }

            fileTemplateParts_ = new ArrayList();
            string[] remove = new string[]{"*"};
            string[] splitTemplate = formatString.Split( remove, StringSplitOptions.RemoveEmptyEntries );
            foreach( string o in splitTemplate )
            {
                fileTemplateParts_.Add( FileTemplatePartFactory.GetPartObject( o, fileNameConfig ) );   
            }
        }

        public FTPFileTemplate( IList fileTemplateParts )
        {
            // fileNameConfig_ stays null here, so neither output method appends an extension.
            fileTemplateParts_ = fileTemplateParts;
        }

        public IList GetParts()
        {
            return fileTemplateParts_;
        }

        public void UpdateParts( ListBox.ObjectCollection newParts )
        {
            // Stores the listbox's own item collection, so later edits to that listbox show up in
            // the template directly.
            fileTemplateParts_ = newParts;
        }

        public String SubstituteTemplate()
        {
            // Non-empty substitutions are joined by "_", the trailing "_" is dropped and the
            // extension is added. For example, "Cam1" and "X" give "Cam1_X.jpg" when the index is
            // 1. If no part yields text, the result stays empty and gets no extension.
            string outputString = "";
            foreach( FTPFileTemplatePart obj in fileTemplateParts_ )
            {
                String appendStr = obj.Substitute();
                if( !String.IsNullOrEmpty( appendStr ) )
                {
                    outputString += obj.Substitute() + "_";
                }
            }

            if( 0 < outputString.Length )
            {
                // drawResultsOnImage, converted to an index, picks ".bmp" for 0 or ".jpg" for 1.
                outputString = outputString.Remove( outputString.Length - 1 ) +
                    ( fileNameConfig_ == null ? "" : fileExtensions_[Convert.ToInt16( fileNameConfig_.drawResultsOnImage )] );
            }
            
            return outputString;
        }

        public String GenerateTemplate()
        {
            // Has the same shape as SubstituteTemplate but joins part codes with "*", which is the
            // form the constructor parses back.
            string outputString = "";
            foreach( FTPFileTemplatePart obj in fileTemplateParts_ )
            {
                outputString += obj.Type + "*";
            }

            if( 0 < outputString.Length )
            {
                outputString = outputString.Remove( outputString.Length - 1 ) +
                    ( fileNameConfig_ == null ? "" : fileExtensions_[Convert.ToInt16( fileNameConfig_.drawResultsOnImage )] );
            }

            return outputString;
        }

        private readonly String[] fileExtensions_ = { ".bmp", ".jpg" };

        private IList fileTemplateParts_;
        private Cognex.VS03.FtpFilenameConfig fileNameConfig_;
    }
}
