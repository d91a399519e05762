// Stand-in for the printer support library KCMSW32.dll: an empty library, present beside the program (bin/)
// because the receipt printing of Carne, SOLNOREN.Impressao and SOLNOREN.Printer looks for it in the working directory; nothing in it is called.
