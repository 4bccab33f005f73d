/*
 * Prints the menu and first wizard-step texts, then each argument followed by the text stored
 * under that key, empty if none.
 */
using System;
using PRITEVIK.EnPI.AddIn.Utilities;

class Program {
    static void Main(string[] args) {
        Console.WriteLine(EnPIResources.menuTitle);
        Console.WriteLine(EnPIResources.WizardStep1Title);
        foreach (string name in args) {
            Console.WriteLine(name + ": " + EnPIResources.ResourceManager.GetString(name, EnPIResources.Culture));
        }
    }
}
