/*
 * Subclasses the stock font processor and adds every character of a UTF-8 text file to the
 * description before the base build runs.
 */
using System.IO;
using System.Text;

using Microsoft.Xna.Framework.Content.Pipeline;
using Microsoft.Xna.Framework.Content.Pipeline.Graphics;
using Microsoft.Xna.Framework.Content.Pipeline.Processors;
 
namespace FontProcessors
{
    [ContentProcessor]
    public class DefaultFontProcessor : FontDescriptionProcessor
    {
        public override SpriteFontContent Process(FontDescription input, ContentProcessorContext context)
        {
            // The relative name resolves against the process's current directory, not the font
            // file's folder.
            string path = Path.GetFullPath("GameCharacters.txt");
            context.AddDependency(path);

            string characters = File.ReadAllText(path, Encoding.UTF8);
            // Newlines and other whitespace in the file are added too.
            foreach (char character in characters)
            {
                input.Characters.Add(character);
            }

            // Runs last so the base build sees the added characters.
            return base.Process(input, context);
        }
    }
}
