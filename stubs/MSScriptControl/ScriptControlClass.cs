// Stand-in for Microsoft's Script Control (MSScriptControl.ScriptControlClass), a COM component
// that cannot be had here. It keeps only the members MSSC calls and hands the script to Jint.
using Jint;

namespace MSScriptControl
{
    public class ScriptControlClass
    {
        private readonly Engine engine = new Engine();

        /// <summary>The script language; Jint runs JavaScript whatever the name.</summary>
        public string Language { get; set; }

        /// <summary>Adds functions and statements to the script's global scope.</summary>
        public void AddCode(string code)
        {
            engine.Execute(code);
        }

        /// <summary>Evaluates an expression and gives its value.</summary>
        public object Eval(string expression)
        {
            return engine.Evaluate(expression).ToObject();
        }
    }
}
