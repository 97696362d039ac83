-- Employee list, part 2: the municipality list of the address panels (keyed as the address editor's combo).
INSERT INTO AppCombo VALUES
  ('frm_pracownik_adres_edit', 'cmb_gmina', 'SELECT g.gmina_id, g.gmina FROM PrcSloGmina g WHERE g.aktywny ORDER BY g.gmina');
