import { test } from 'node:test';
import assert from 'node:assert/strict';
import { base, signIn } from './browser.mjs';

test('sign in opens the dashboard with the name lower-cased, the admin link for role 5 and the page length of the settings', async t => {
    const page = await signIn(t, 'Alice');
    await page.waitForSelector('#tblAllTickets_length select');
    assert.equal((await page.textContent('[aria-labelledby=navbarDropdownMenuLink] div')).trim(), 'alice');
    assert.equal(await page.locator('a[href$="/TicketSuperUser/Home"]').count(), 1);
    assert.equal(await page.inputValue('#tblAllTickets_length select'), '25');
    assert.deepEqual(page.errors, []);

    const bob = await signIn(t, 'bob');
    await bob.waitForSelector('#tblAllTickets_length select');
    assert.equal(await bob.locator('a[href$="/TicketSuperUser/Home"]').count(), 0);
    assert.equal(await bob.inputValue('#tblAllTickets_length select'), '8');
});

test('a wrong password shows the login form again with a message', async t => {
    const page = await signIn(t);
    await page.fill('[name=userName]', 'Alice');
    await page.fill('[name=password]', 'wrong');
    await Promise.all([page.waitForLoadState(), page.click('button[type=submit]')]);
    assert.equal((await page.textContent('.text-danger')).trim(), 'Wrong user name or password');
});

test('logout ends the session', async t => {
    const page = await signIn(t, 'bob');
    await page.click('#navbarDropdownMenuLink');
    await Promise.all([page.waitForURL(base + '/'), page.click('text=Logout')]);
    await page.goto(base + '/Tickets/Dashboard');
    assert.equal(page.url(), base + '/');
    assert.equal(await page.locator('[name=password]').count(), 1);
});
